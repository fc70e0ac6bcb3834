/*
 * Maps two database tables to LINQ to SQL entity classes, one object per row, with each property
 * bound to a column through its Storage field. Belrator_Servers reports its own edits: every
 * setter skips equal values, raises PropertyChanging with one shared argument object, writes the
 * field, then raises PropertyChanged with the property's name. Belrator_SignCount has plain
 * setters that only write the field, so it cannot report its own edits. Both tables have a
 * database-generated identity column that is read back into the object after the row is written.
 */
namespace EVTAVIA
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_Servers")]
	public partial class Belrator_Servers : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging raise reuses this one static object instead of allocating a new
		/// one. Its empty property name says that the object is about to change without naming
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private string _FullName;
		
		private string _SqlServer;
		
		private string _SqlUser;
		
		private string _SqlPwd;
		
		private string _SqlDbs;
		
		private string _Comment;
		
		/// <summary>
		/// Nullable, so a NULL in the Int column loads as null rather than 0.
		/// </summary>
		private System.Nullable<int> _Deleted;
		
		private string _Feld1;
		
		private string _Feld2;
		
		private string _Feld3;
		
		private string _Feld4;
		
		private string _Feld5;
		
		public Belrator_Servers()
		{
		}

		/// <summary>
		/// IsDbGenerated means the database, not the caller, supplies the key on insert.
		/// AutoSync.OnInsert copies the new identity back after the insert. Because Storage names
		/// _ID, LINQ to SQL writes the field directly, so that copy-back raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the value the property already holds does nothing and raises no
				// events. For example, setting ID to 7 when it is 7 is silent.
				if ((this._ID != value))
				{
					// PropertyChanging must fire before the field is overwritten, so a listener
					// can still read the old value. PropertyChanged fires only after the new value
					// is stored.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(120)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				// For strings, != compares content, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._FullName != value))
				{
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SqlServer", DbType="NVarChar(120)")]
		public string SqlServer
		{
			get
			{
				return this._SqlServer;
			}
			set
			{
				if ((this._SqlServer != value))
				{
					this.SendPropertyChanging();
					this._SqlServer = value;
					this.SendPropertyChanged("SqlServer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SqlUser", DbType="NVarChar(120)")]
		public string SqlUser
		{
			get
			{
				return this._SqlUser;
			}
			set
			{
				if ((this._SqlUser != value))
				{
					this.SendPropertyChanging();
					this._SqlUser = value;
					this.SendPropertyChanged("SqlUser");
				}
			}
		}
		
		/// <summary>
		/// Like the other columns, this is held as the plain string given to the setter; the class
		/// applies no transformation to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SqlPwd", DbType="NVarChar(120)")]
		public string SqlPwd
		{
			get
			{
				return this._SqlPwd;
			}
			set
			{
				if ((this._SqlPwd != value))
				{
					this.SendPropertyChanging();
					this._SqlPwd = value;
					this.SendPropertyChanged("SqlPwd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SqlDbs", DbType="NVarChar(120)")]
		public string SqlDbs
		{
			get
			{
				return this._SqlDbs;
			}
			set
			{
				if ((this._SqlDbs != value))
				{
					this.SendPropertyChanging();
					this._SqlDbs = value;
					this.SendPropertyChanged("SqlDbs");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int")]
		public System.Nullable<int> Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				// Nullable comparison treats null and 0 as different. Going from null to 0 raises
				// both events, while null to null raises none.
				if ((this._Deleted != value))
				{
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
				}
			}
		}
		
		/// <summary>
		/// Feld1 to Feld5 map to VarChar rather than NVarChar columns, so text written to them is
		/// stored in a non-Unicode column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld1", DbType="VarChar(120)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld2", DbType="VarChar(120)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld3", DbType="VarChar(120)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld4", DbType="VarChar(120)")]
		public string Feld4
		{
			get
			{
				return this._Feld4;
			}
			set
			{
				if ((this._Feld4 != value))
				{
					this.SendPropertyChanging();
					this._Feld4 = value;
					this.SendPropertyChanged("Feld4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Feld5", DbType="VarChar(120)")]
		public string Feld5
		{
			get
			{
				return this._Feld5;
			}
			set
			{
				if ((this._Feld5 != value))
				{
					this.SendPropertyChanging();
					this._Feld5 = value;
					this.SendPropertyChanged("Feld5");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check skips the raise when nobody has subscribed. The method is virtual, so a
		/// subclass can change or suppress the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, each raise allocates new arguments, because these carry the
		/// specific property name.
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
namespace EVTAVIA
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Instances of this class give LINQ to SQL no change events to listen to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_SignCount")]
	public class Belrator_SignCount
	{
		
		/// <summary>
		/// Nub is filled by the database as an IDENTITY. Its mapping does not mark it as the
		/// primary key.
		/// </summary>
		private int _Nub;
		
		private string _EmployeeID;
		
		private string _EmployeeName;
		
		private string _DepartmentID;
		
		private string _DepartmentName;
		
		/// <summary>
		/// Time is stored as a VarChar(100) string; this class does no date parsing or validation
		/// on it.
		/// </summary>
		private string _Time;
		
		private string _BtypeId;
		
		private string _CountNum;
		
		private string _Comment;
		
		private string _obligate;
		
		private string _obligate1;
		
		private string _obligate2;
		
		private string _obligate3;
		
		private string _obligate4;
		
		private string _obligate5;
		
		private string _obligate6;
		
		public Belrator_SignCount()
		{
		}
		
		/// <summary>
		/// AutoSync.Always re-reads Nub from the database after both inserts and updates, not only
		/// after inserts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nub", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Nub
		{
			get
			{
				return this._Nub;
			}
			// Unlike Belrator_Servers, the setters in this class raise no events. Listeners are
			// not told about changes.
			set
			{
				// This skips the store when the value is unchanged, but it has no observable
				// effect here, because no event follows either way.
				if ((this._Nub != value))
				{
					this._Nub = value;
				}
			}
		}
		
		/// <summary>
		/// Every remaining column in this class is a nullable VarChar(100) mapped to a string, with
		/// the same plain setter pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="VarChar(100)")]
		public string EmployeeID
		{
			get
			{
				return this._EmployeeID;
			}
			set
			{
				if ((this._EmployeeID != value))
				{
					this._EmployeeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", DbType="VarChar(100)")]
		public string EmployeeName
		{
			get
			{
				return this._EmployeeName;
			}
			set
			{
				if ((this._EmployeeName != value))
				{
					this._EmployeeName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentID", DbType="VarChar(100)")]
		public string DepartmentID
		{
			get
			{
				return this._DepartmentID;
			}
			set
			{
				if ((this._DepartmentID != value))
				{
					this._DepartmentID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentName", DbType="VarChar(100)")]
		public string DepartmentName
		{
			get
			{
				return this._DepartmentName;
			}
			set
			{
				if ((this._DepartmentName != value))
				{
					this._DepartmentName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="VarChar(100)")]
		public string Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if ((this._Time != value))
				{
					this._Time = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeId", DbType="VarChar(100)")]
		public string BtypeId
		{
			get
			{
				return this._BtypeId;
			}
			set
			{
				if ((this._BtypeId != value))
				{
					this._BtypeId = value;
				}
			}
		}
		
		/// <summary>
		/// CountNum is text, not a number; callers must convert it themselves, and values longer
		/// than 100 characters do not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountNum", DbType="VarChar(100)")]
		public string CountNum
		{
			get
			{
				return this._CountNum;
			}
			set
			{
				if ((this._CountNum != value))
				{
					this._CountNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(100)")]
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
					this._Comment = value;
				}
			}
		}
		
		/// <summary>
		/// The obligate and obligate1 to obligate6 columns are mapped the same way as the other
		/// VarChar(100) strings; this class puts no rules on their contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate", DbType="VarChar(100)")]
		public string obligate
		{
			get
			{
				return this._obligate;
			}
			set
			{
				if ((this._obligate != value))
				{
					this._obligate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate1", DbType="VarChar(100)")]
		public string obligate1
		{
			get
			{
				return this._obligate1;
			}
			set
			{
				if ((this._obligate1 != value))
				{
					this._obligate1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate2", DbType="VarChar(100)")]
		public string obligate2
		{
			get
			{
				return this._obligate2;
			}
			set
			{
				if ((this._obligate2 != value))
				{
					this._obligate2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate3", DbType="VarChar(100)")]
		public string obligate3
		{
			get
			{
				return this._obligate3;
			}
			set
			{
				if ((this._obligate3 != value))
				{
					this._obligate3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate4", DbType="VarChar(100)")]
		public string obligate4
		{
			get
			{
				return this._obligate4;
			}
			set
			{
				if ((this._obligate4 != value))
				{
					this._obligate4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate5", DbType="VarChar(100)")]
		public string obligate5
		{
			get
			{
				return this._obligate5;
			}
			set
			{
				if ((this._obligate5 != value))
				{
					this._obligate5 = value;
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column. The class ends without the event members that
		/// Belrator_Servers declares.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate6", DbType="VarChar(100)")]
		public string obligate6
		{
			get
			{
				return this._obligate6;
			}
			set
			{
				if ((this._obligate6 != value))
				{
					this._obligate6 = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
