/*
 * Maps two SQL Server tables onto LINQ to SQL entity classes whose attributes tell a DataContext
 * how to read and write each column. Belrator_ManageRecommended raises PropertyChanging before and
 * PropertyChanged after each real field change, so a DataContext can track its edits through these
 * events. Its identity key Num and rowversion DBTimesTamp are filled in by the database and copied
 * back after submits. Because DBTimesTamp is marked IsVersion, LINQ to SQL checks that one column
 * in the WHERE clause of updates and deletes to detect edits made by others.
 * Belrator_MyCustomerCommunicate is a plain mapped class with unobserved setters.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data;
using Model;
using System.ComponentModel;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[Table(Name="dbo.Belrator_ManageRecommended")]
    public partial class Belrator_ManageRecommended : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed to every PropertyChanging handler, so no allocation
		/// happens per set. Its property name is String.Empty, so handlers cannot tell from these
		/// args which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. LINQ to SQL writes here directly through Storage, so
		/// database-assigned values bypass the setter and raise no events.
		/// </summary>
		private int _Num;
		
		private string _PTypeID_;
		
		private string _ParID;
		
		/// <summary>
		/// Decimal(5,0) columns hold whole numbers of at most five digits. The nullable type lets a
		/// database NULL load as null instead of 0.
		/// </summary>
		private System.Nullable<decimal> _Leveal;
		
		private System.Nullable<decimal> _Sonnum;
		
		private System.Nullable<decimal> _Soncount;
		
		private string _UserCode;
		
		private string _FullName;
		
		private string _NamePy;
		
		private string _Price;
		
		private string _ImagesAddress;
		
		private string _Time;
		
		private string _EmployeeID;
		
		private string _EmployeeName;
		
		private string _Priority;
		
		/// <summary>
		/// Holds the rowversion bytes the server assigns on every insert and update. Code never
		/// computes this value itself.
		/// </summary>
		private System.Data.Linq.Binary _DBTimesTamp;
		
		private string _Comment;
		
		private string _obligate;
		
		private string _obligate1;
		
		private string _obligate2;
		
		private string _obligate3;
		
		private string _obligate4;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create instances when it reads rows.
        /// All fields start at null, or 0 for Num.
        /// </summary>
        public Belrator_ManageRecommended()
		{
		}
		
		/// <summary>
		/// With AutoSync.OnInsert, the identity value produced by an INSERT is read back into _Num
		/// after SubmitChanges. Setting Num yourself before an insert has no effect, because
		/// IsDbGenerated keeps the column out of the INSERT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int Num
		{
			get
			{
				return this._Num;
			}
            set
			{
                // Assigning the current value again raises no events, so the DataContext does not
                // mark the entity as changed.
                if (this._Num != value)
				{
					// The order matters: Changing fires before the field is overwritten, so a
					// tracking DataContext can still record the original state. Changed fires only
					// after the new value is stored.
					this.SendPropertyChanging();
					this._Num = value;
					this.SendPropertyChanged("Num");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTypeID_", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string PTypeID_
		{
			get
			{
				return this._PTypeID_;
			}
            set
			{
                // String != compares contents, not references. null and "" count as different, so
                // switching between them raises both events.
                if (this._PTypeID_ != value)
				{
					this.SendPropertyChanging();
					this._PTypeID_ = value;
					this.SendPropertyChanged("PTypeID_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParID", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string ParID
		{
			get
			{
				return this._ParID;
			}
            set
			{
                if (this._ParID != value)
				{
					this.SendPropertyChanging();
					this._ParID = value;
					this.SendPropertyChanged("ParID");
				}
			}
		}
		
		/// <summary>
		/// The lifted != on nullable decimals treats null as a distinct value. Going from null to 5
		/// raises events, while null to null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leveal", DbType="Decimal(5,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Leveal
		{
			get
			{
				return this._Leveal;
			}
            set
			{
				if (this._Leveal != value)
				{
					this.SendPropertyChanging();
					this._Leveal = value;
					this.SendPropertyChanged("Leveal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sonnum", DbType="Decimal(5,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Sonnum
		{
			get
			{
				return this._Sonnum;
			}
            set
			{
				if (this._Sonnum != value)
				{
					this.SendPropertyChanging();
					this._Sonnum = value;
					this.SendPropertyChanged("Sonnum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Soncount", DbType="Decimal(5,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> Soncount
		{
			get
			{
				return this._Soncount;
			}
            set
			{
				if (this._Soncount != value)
				{
					this.SendPropertyChanging();
					this._Soncount = value;
					this.SendPropertyChanged("Soncount");
				}
			}
		}
		
		/// <summary>
		/// Every string column uses UpdateCheck.Never. With a version column present, conflicts are
		/// caught by DBTimesTamp alone, not by comparing these values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if (this._UserCode != value)
				{
					this.SendPropertyChanging();
					this._UserCode = value;
					this.SendPropertyChanged("UserCode");
				}
			}
		}
		
		/// <summary>
		/// VarChar(320) is the widest string column in this class. The other plain string columns
		/// allow 100 or 200 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(320)", UpdateCheck=UpdateCheck.Never)]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
            set
			{
                if (this._FullName != value)
				{
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NamePy", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string NamePy
		{
			get
			{
				return this._NamePy;
			}
			set
			{
				if (this._NamePy != value)
				{
					this.SendPropertyChanging();
					this._NamePy = value;
					this.SendPropertyChanged("NamePy");
				}
			}
		}
		
		/// <summary>
		/// Price is stored as text, not as a number. Nothing here parses or validates it, so any
		/// string up to 100 characters is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if (this._Price != value)
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagesAddress", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string ImagesAddress
		{
			get
			{
				return this._ImagesAddress;
			}
			set
			{
				if (this._ImagesAddress != value)
				{
					this.SendPropertyChanging();
					this._ImagesAddress = value;
					this.SendPropertyChanged("ImagesAddress");
				}
			}
		}
		
		/// <summary>
		/// Time is also plain text. No date format is enforced by this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if (this._Time != value)
				{
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string EmployeeID
		{
			get
			{
				return this._EmployeeID;
			}
            set
			{
                if (this._EmployeeID != value)
				{
					this.SendPropertyChanging();
					this._EmployeeID = value;
					this.SendPropertyChanged("EmployeeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string EmployeeName
		{
			get
			{
				return this._EmployeeName;
			}
			set
			{
				if (this._EmployeeName != value)
				{
					this.SendPropertyChanging();
					this._EmployeeName = value;
					this.SendPropertyChanged("EmployeeName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Priority", DbType="VarChar(100)", UpdateCheck=UpdateCheck.Never)]
		public string Priority
		{
			get
			{
				return this._Priority;
			}
			set
			{
				if (this._Priority != value)
				{
					this.SendPropertyChanging();
					this._Priority = value;
					this.SendPropertyChanged("Priority");
				}
			}
		}
		
		/// <summary>
		/// AutoSync.Always refreshes this value from the server after both inserts and updates. If
		/// the stored rowversion no longer matches the one loaded, SubmitChanges raises a
		/// ChangeConflictException instead of overwriting the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTimesTamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary DBTimesTamp
		{
			get
			{
				return this._DBTimesTamp;
			}
            set
			{
                // Binary overloads != to compare byte contents. Reloading identical version bytes
                // therefore raises no events.
                if (this._DBTimesTamp != value)
				{
					this.SendPropertyChanging();
					this._DBTimesTamp = value;
					this.SendPropertyChanged("DBTimesTamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
            set
			{
                if (this._Comment != value)
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// The obligate columns all map to VarChar(200) and use the same notify-on-change setter
		/// pattern as the rest.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string obligate
		{
			get
			{
				return this._obligate;
			}
            set
			{
                if (this._obligate != value)
				{
					this.SendPropertyChanging();
					this._obligate = value;
					this.SendPropertyChanged("obligate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate1", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string obligate1
		{
			get
			{
				return this._obligate1;
			}
            set
			{
                if (this._obligate1 != value)
				{
					this.SendPropertyChanging();
					this._obligate1 = value;
					this.SendPropertyChanged("obligate1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate2", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string obligate2
		{
			get
			{
				return this._obligate2;
			}
			set
			{
				if (this._obligate2 != value)
				{
					this.SendPropertyChanging();
					this._obligate2 = value;
					this.SendPropertyChanged("obligate2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate3", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string obligate3
		{
			get
			{
				return this._obligate3;
			}
			set
			{
				if (this._obligate3 != value)
				{
					this.SendPropertyChanging();
					this._obligate3 = value;
					this.SendPropertyChanged("obligate3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_obligate4", DbType="VarChar(200)", UpdateCheck=UpdateCheck.Never)]
		public string obligate4
		{
			get
			{
				return this._obligate4;
			}
			set
			{
				if (this._obligate4 != value)
				{
					this.SendPropertyChanging();
					this._obligate4 = value;
					this.SendPropertyChanged("obligate4");
				}
			}
		}
		
		/// <summary>
		/// A DataContext subscribes here to learn that an entity is about to be modified.
		/// Subscribing lets it avoid keeping a full snapshot of every loaded entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each stored change with the property's name. Data-binding code can use that
		/// name to refresh only the affected value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by every setter before it writes its field. When there are no subscribers it does
		/// nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Always passes the shared empty-name args, so handlers should treat this as a
				// notice that the object is changing, not as information about which property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called by every setter after it writes its field, with the name given as a literal
		/// string. Renaming a property without changing that string would send a stale name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built for each call because it carries the specific
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
	
	/// <summary>
	/// Entity for dbo.Belrator_MyCustomerCommunicate. Its setters raise no change events, so LINQ
	/// to SQL detects edits by comparing each property against a snapshot taken at load time. No
	/// column is marked IsPrimaryKey, and LINQ to SQL treats a table without a key as read-only for
	/// updates and deletes. Inserts and queries still work.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_MyCustomerCommunicate")]
	public class Belrator_MyCustomerCommunicate
	{
		
		/// <summary>
		/// Backing field for the identity column. The database assigns it on insert.
		/// </summary>
		private int _Nub;
		
		private string _LoginID;
		
		private string _CustomName;
		
		private string _tel;
		
		private string _Content;
		
		private string _Person;
		
		private string _Date;
		
		/// <summary>
		/// Parameterless constructor that LINQ to SQL uses when it creates instances from query
		/// results.
		/// </summary>
		public Belrator_MyCustomerCommunicate()
		{
		}
		
		/// <summary>
		/// AutoSync.Always copies the identity assigned by the database back into _Nub after an
		/// insert. IsDbGenerated keeps any value set in code out of the INSERT statement.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nub", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Nub
		{
			get
			{
				return this._Nub;
			}set
			{
				// The comparison only skips redundant stores. No event is raised either way.
				if ((this._Nub != value))
				{
                    this._Nub = value;
				}
			}
		}
		
		/// <summary>
		/// LoginID and CustomName allow up to 1500 characters each. The mapping does no trimming or
		/// validation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginID", DbType="VarChar(1500)")]
		public string LoginID
		{
			get
			{
				return this._LoginID;
			}
            set
			{
                if (this._LoginID != value)
				{
					this._LoginID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomName", DbType="VarChar(1500)")]
		public string CustomName
		{
			get
			{
				return this._CustomName;
			}
			set
			{
				if (this._CustomName != value)
				{
					this._CustomName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tel", DbType="VarChar(100)")]
		public string tel
		{
			get
			{
				return this._tel;
			}
			set
			{
				if (this._tel != value)
				{
					this._tel = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(8000) is the largest length SQL Server allows for a non-max varchar. Longer text
		/// cannot fit in Content or Person.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="VarChar(8000)")]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if (this._Content != value)
				{
					this._Content = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Person", DbType="VarChar(8000)")]
		public string Person
		{
			get
			{
				return this._Person;
			}
			set
			{
				if (this._Person != value)
				{
					this._Person = value;
				}
			}
		}
		
		/// <summary>
		/// Date is stored as free text of up to 1000 characters. It is neither parsed nor checked
		/// as a date, so sorting it compares strings, not dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="VarChar(1000)")]
		public string Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if (this._Date != value)
				{
					this._Date = value;
				}
			}
		}
	}
}
