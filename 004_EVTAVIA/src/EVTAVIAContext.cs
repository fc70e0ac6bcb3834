/*
 * Maps three SQL Server tables to LINQ to SQL entity classes, each with a database-generated long
 * key and a set of nullable 120-character text columns. A DataContext loads rows by writing
 * straight into the private fields named in each Column attribute's Storage, so loading raises no
 * events; application code goes through the property setters instead. Each setter raises
 * PropertyChanging before it stores a new value and PropertyChanged after. That order lets the
 * DataContext's change tracker record the old state and later send updates on SubmitChanges. The
 * three classes follow the same pattern and differ only in the table name and in whether a
 * PdaRegID column exists.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Dynamic;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
namespace EVTAVIA 
{
	[Table(Name="dbo.Belrator_BasicInfoSerNew")]
	public partial class Belrator_BasicInfoSerNew : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for the identity key. It stays 0 on a new object until an insert is
		/// submitted, after which AutoSync.OnInsert copies the database-assigned value back here.
		/// </summary>
		private long _Num;

		/// <summary>
		/// This and the text fields below map to nullable NVarChar(120) columns, so null means a
		/// database NULL. The class does not check length, so a value longer than 120 characters is
		/// refused only by the database when changes are submitted.
		/// </summary>
		private string _BasicInfoType;

		private string _BasicInfoTable;

		private string _BasicInfoName;

		private string _TypeID_;

		private string _NewTypeID_;

		private string _Comment;

		/// <summary>
		/// Each instance maps one row of dbo.Belrator_BasicInfoSerNew. The parameterless
		/// constructor is required because LINQ to SQL creates the object before it fills the
		/// fields from a query.
		/// </summary>
		public Belrator_BasicInfoSerNew()
		{
		}

		/// <summary>
		/// One instance per class is reused for every PropertyChanging call, so raising the event
		/// allocates nothing. Its empty property name tells listeners only that some property of
		/// this object is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// IsDbGenerated keeps this column out of the INSERT LINQ to SQL builds. IsPrimaryKey makes
		/// Num the identity used to match tracked objects to rows for updates and deletes.
		/// </summary>
		[Column(Storage="_Num", DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public System.Int64 Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// Assigning an equal value does nothing, so the object is not marked as changed
				// and no events fire. For strings, != compares contents, so an equal but distinct
				// string instance is also ignored.
				if ((this._Num != value))
				{
					// This must run before the field changes, because the change tracker reacts to
					// the event by capturing the object's current values as its original state.
					// Raising it after the assignment would lose the old value.
					this.SendPropertyChanging();
					this._Num = value;
					// Unlike the changing event, this one carries the property name, so bound
					// listeners can refresh just this property.
					this.SendPropertyChanged("Num");
				}
			}
		}
		
		[Column(Storage="_BasicInfoType", DbType="NVarChar(120)")]
		public string BasicInfoType
		{
			get
			{
				return this._BasicInfoType;
			}
			set
			{
				// A change from null to a string, or back to null, passes this test and is tracked
				// as an update; null to null does not.
				if ((this._BasicInfoType != value))
				{
					this.SendPropertyChanging();
					this._BasicInfoType = value;
					this.SendPropertyChanged("BasicInfoType");
				}
			}
		}
		
		[Column(Storage="_BasicInfoTable", DbType="NVarChar(120)")]
		public string BasicInfoTable
		{
			get
			{
				return this._BasicInfoTable;
			}
			set
			{
				if ((this._BasicInfoTable != value))
				{
					this.SendPropertyChanging();
					this._BasicInfoTable = value;
					this.SendPropertyChanged("BasicInfoTable");
				}
			}
		}
		
		[Column(Storage="_BasicInfoName", DbType="NVarChar(120)")]
		public string BasicInfoName
		{
			get
			{
				return this._BasicInfoName;
			}
			set
			{
				if ((this._BasicInfoName != value))
				{
					this.SendPropertyChanging();
					this._BasicInfoName = value;
					this.SendPropertyChanged("BasicInfoName");
				}
			}
		}
		
		[Column(Storage="_TypeID_", DbType="NVarChar(120)")]
		public string TypeID_
		{
			get
			{
				return this._TypeID_;
			}
			set
			{
				if ((this._TypeID_ != value))
				{
					this.SendPropertyChanging();
					this._TypeID_ = value;
					this.SendPropertyChanged("TypeID_");
				}
			}
		}
		
		[Column(Storage="_NewTypeID_", DbType="NVarChar(120)")]
		public string NewTypeID_
		{
			get
			{
				return this._NewTypeID_;
			}
			set
			{
				if ((this._NewTypeID_ != value))
				{
					this.SendPropertyChanging();
					this._NewTypeID_ = value;
					this.SendPropertyChanged("NewTypeID_");
				}
			}
		}
		
		[Column(Storage="_Comment", DbType="NVarChar(120)")]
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

		/// <summary>
		/// Raised with an empty property name before any mapped property changes; the DataContext
		/// subscribes to it when it attaches the object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a derived class can add work around every change. An override should still
		/// call this base method, or the tracker stops seeing changes made through the setters.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is skipped, and the setter still stores the new value.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built on each call because each one carries its own
				// property name. For example, setting Comment from "a" to "b" raises one
				// PropertyChanged with "Comment".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[Table(Name="dbo.Belrator_BasicInfoToPda")]
	public partial class Belrator_BasicInfoToPda : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Same key rules as Num in Belrator_BasicInfoSerNew: 0 until insert, then filled from the
		/// identity column.
		/// </summary>
		private long _Num;

		/// <summary>
		/// Like the other text columns this may be null, so a row can be stored with no PdaRegID.
		/// </summary>
		private string _PdaRegID;

		private string _BasicInfoType;

		private string _BasicInfoTable;

		private string _BasicInfoName;

		private string _TypeID_;

		private string _NewTypeID_;

		private string _Comment;

		/// <summary>
		/// Maps one row of dbo.Belrator_BasicInfoToPda. Unlike the SerNew table, each row is tied
		/// to a terminal through PdaRegID.
		/// </summary>
		public Belrator_BasicInfoToPda()
		{
		}

		/// <summary>
		/// This instance is separate from the ones in the other two classes, and this class's
		/// SendPropertyChanging uses it the same way.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// AutoSync.OnInsert makes SubmitChanges read back the generated key after inserting this
		/// row. Code that needs the Num of a new row must read it only after submit.
		/// </summary>
		[Column(Storage="_Num", DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public System.Int64 Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if ((this._Num != value))
				{
					this.SendPropertyChanging();
					this._Num = value;
					this.SendPropertyChanged("Num");
				}
			}
		}
		
		[Column(Storage="_PdaRegID", DbType="NVarChar(120)")]
		public string PdaRegID
		{
			get
			{
				return this._PdaRegID;
			}
			set
			{
				// Same equality guard as every setter here: an unchanged value leaves the object
				// unmodified in the change tracker.
				if ((this._PdaRegID != value))
				{
					this.SendPropertyChanging();
					this._PdaRegID = value;
					this.SendPropertyChanged("PdaRegID");
				}
			}
		}
		
		[Column(Storage="_BasicInfoType", DbType="NVarChar(120)")]
		public string BasicInfoType
		{
			get
			{
				return this._BasicInfoType;
			}
			set
			{
				if ((this._BasicInfoType != value))
				{
					this.SendPropertyChanging();
					this._BasicInfoType = value;
					this.SendPropertyChanged("BasicInfoType");
				}
			}
		}
		
		[Column(Storage="_BasicInfoTable", DbType="NVarChar(120)")]
		public string BasicInfoTable
		{
			get
			{
				return this._BasicInfoTable;
			}
			set
			{
				if ((this._BasicInfoTable != value))
				{
					this.SendPropertyChanging();
					this._BasicInfoTable = value;
					this.SendPropertyChanged("BasicInfoTable");
				}
			}
		}
		
		[Column(Storage="_BasicInfoName", DbType="NVarChar(120)")]
		public string BasicInfoName
		{
			get
			{
				return this._BasicInfoName;
			}
			set
			{
				if ((this._BasicInfoName != value))
				{
					this.SendPropertyChanging();
					this._BasicInfoName = value;
					this.SendPropertyChanged("BasicInfoName");
				}
			}
		}
		
		[Column(Storage="_TypeID_", DbType="NVarChar(120)")]
		public string TypeID_
		{
			get
			{
				return this._TypeID_;
			}
			set
			{
				if ((this._TypeID_ != value))
				{
					this.SendPropertyChanging();
					this._TypeID_ = value;
					this.SendPropertyChanged("TypeID_");
				}
			}
		}
		
		[Column(Storage="_NewTypeID_", DbType="NVarChar(120)")]
		public string NewTypeID_
		{
			get
			{
				return this._NewTypeID_;
			}
			set
			{
				if ((this._NewTypeID_ != value))
				{
					this.SendPropertyChanging();
					this._NewTypeID_ = value;
					this.SendPropertyChanged("NewTypeID_");
				}
			}
		}
		
		[Column(Storage="_Comment", DbType="NVarChar(120)")]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every setter of this class calls this before the assignment. A version that raised after
		/// the assignment would hand the tracker the new value as the original.
		/// </summary>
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

	[Table(Name="dbo.Belrator_BasicInfoToPdaNew")]
	public partial class Belrator_BasicInfoToPdaNew : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Key backing field. A value set by hand on a new object is not inserted, because the
		/// column is database-generated and is overwritten on insert.
		/// </summary>
		private long _Num;

		private string _PdaRegID;

		private string _BasicInfoType;

		private string _BasicInfoTable;

		private string _BasicInfoName;

		private string _TypeID_;

		private string _NewTypeID_;

		private string _Comment;

		/// <summary>
		/// Maps one row of dbo.Belrator_BasicInfoToPdaNew. Its columns are the same as
		/// Belrator_BasicInfoToPda, so a change to one class's mapping should be made in the other
		/// too.
		/// </summary>
		public Belrator_BasicInfoToPdaNew()
		{
		}

		/// <summary>
		/// Changing args shared within this class; its empty name matches what the other two
		/// classes send.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		[Column(Storage="_Num", DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert)]
		public System.Int64 Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if ((this._Num != value))
				{
					this.SendPropertyChanging();
					this._Num = value;
					this.SendPropertyChanged("Num");
				}
			}
		}
		
		/// <summary>
		/// Same type and length as PdaRegID in Belrator_BasicInfoToPda, so a value copied between
		/// the two classes fits both columns.
		/// </summary>
		[Column(Storage="_PdaRegID", DbType="NVarChar(120)")]
		public string PdaRegID
		{
			get
			{
				return this._PdaRegID;
			}
			set
			{
				// As for the other columns, an equal value raises no event and records no change.
				if ((this._PdaRegID != value))
				{
					this.SendPropertyChanging();
					this._PdaRegID = value;
					this.SendPropertyChanged("PdaRegID");
				}
			}
		}
		
		[Column(Storage="_BasicInfoType", DbType="NVarChar(120)")]
		public string BasicInfoType
		{
			get
			{
				return this._BasicInfoType;
			}
			set
			{
				if ((this._BasicInfoType != value))
				{
					this.SendPropertyChanging();
					this._BasicInfoType = value;
					this.SendPropertyChanged("BasicInfoType");
				}
			}
		}
		
		[Column(Storage="_BasicInfoTable", DbType="NVarChar(120)")]
		public string BasicInfoTable
		{
			get
			{
				return this._BasicInfoTable;
			}
			set
			{
				if ((this._BasicInfoTable != value))
				{
					this.SendPropertyChanging();
					this._BasicInfoTable = value;
					this.SendPropertyChanged("BasicInfoTable");
				}
			}
		}
		
		[Column(Storage="_BasicInfoName", DbType="NVarChar(120)")]
		public string BasicInfoName
		{
			get
			{
				return this._BasicInfoName;
			}
			set
			{
				if ((this._BasicInfoName != value))
				{
					this.SendPropertyChanging();
					this._BasicInfoName = value;
					this.SendPropertyChanged("BasicInfoName");
				}
			}
		}
		
		[Column(Storage="_TypeID_", DbType="NVarChar(120)")]
		public string TypeID_
		{
			get
			{
				return this._TypeID_;
			}
			set
			{
				if ((this._TypeID_ != value))
				{
					this.SendPropertyChanging();
					this._TypeID_ = value;
					this.SendPropertyChanged("TypeID_");
				}
			}
		}
		
		[Column(Storage="_NewTypeID_", DbType="NVarChar(120)")]
		public string NewTypeID_
		{
			get
			{
				return this._NewTypeID_;
			}
			set
			{
				if ((this._NewTypeID_ != value))
				{
					this.SendPropertyChanging();
					this._NewTypeID_ = value;
					this.SendPropertyChanged("NewTypeID_");
				}
			}
		}
		
		[Column(Storage="_Comment", DbType="NVarChar(120)")]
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

		/// <summary>
		/// Same contract as in the other classes: raised after a value is stored, with that
		/// property's name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called after the assignment, so handlers that read the property see the new value.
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
