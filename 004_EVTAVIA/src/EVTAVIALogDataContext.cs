/*
 * Maps three SQL Server tables to LINQ to SQL entity classes through Table and Column attributes:
 * dbo.Belrator_User, dbo.Belrator_UserKaoQin and dbo.belrator_userkaoqindata. A DataContext reads
 * these attributes to build queries and to turn rows into objects. When it loads a row, it writes
 * each column straight into the field named in Storage and does not go through the property
 * setter. Only Belrator_User raises change notifications, so each of its setters keeps a fixed
 * order: a changing event, then the field write, then a changed event that names the property. The
 * other two classes only hold values: their setters store the value, and neither class marks any
 * column as a primary key.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace EVTAVIA {
	[Table(Name="dbo.Belrator_User")]
	public partial class Belrator_User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance is shared by every setter. Its property name is empty, so a
		/// PropertyChanging handler learns that something on this object is about to change but not
		/// which property. PropertyChanged, by contrast, names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This field holds the identity key. A newly constructed object keeps the default 0 here
		/// until an insert has run and the generated value has been read back.
		/// </summary>
		private long _Num;

		private System.Nullable<int> _SysType;

		private string _STypeID_;

		private string _LoginID;

		private string _LoginName;

		private string _TypeID_;

		private string _PassWord;

		private string _FullName;

		private string _ETypeID_;

		private string _EFullName;

		private System.Nullable<int> _IsStop;

		private System.Nullable<int> _Deleted;

		private string _Say;

		private string _WeiXinIsStop;

		private string _loginset;

		private string _xiwamaxtime;

		private string _Comment;

		public Belrator_User()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey makes Num the value LINQ to SQL uses to match this object to its row for
		/// updates and deletes. Because the column is IsDbGenerated, the insert leaves it out and
		/// the database picks it. AutoSync.OnInsert then copies the new value back into _Num.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, IsPrimaryKey=true, AutoSync=AutoSync.OnInsert)]
		public long Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// When the value is unchanged, the setter does nothing. Assigning the same value
				// again raises neither event, so a tracking DataContext does not see the object as
				// modified.
				if ((this._Num != value))
				{
					// The changing event fires before the field is written, so at that moment a
					// listener still sees the old value. The changed event follows once the new
					// value is in place.
					this.SendPropertyChanging();
					this._Num = value;
					this.SendPropertyChanged("Num");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysType", DbType="Int")]
		public System.Nullable<int> SysType
		{
			get
			{
				return this._SysType;
			}
			set
			{
				// Nullable<int> uses lifted comparison: null against null counts as equal, but
				// null against 0 counts as different. Clearing a value to null therefore still
				// raises both events.
				if ((this._SysType != value))
				{
					this.SendPropertyChanging();
					this._SysType = value;
					this.SendPropertyChanged("SysType");
				}
			}
		}
		
		/// <summary>
		/// VarChar columns like this one are non-Unicode on SQL Server, unlike the NVarChar columns
		/// beside them. The C# property does not check the length given in DbType.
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
				// The != operator on strings compares content with case-sensitive ordinal rules.
				// Changing "abc" to "ABC" counts as a change, and null and "" count as different.
				if ((this._STypeID_ != value))
				{
					this.SendPropertyChanging();
					this._STypeID_ = value;
					this.SendPropertyChanged("STypeID_");
				}
			}
		}
		
		/// <summary>
		/// In this table LoginID is VarChar(100) and may be null. In Belrator_UserKaoQin the column
		/// with the same name is NVarChar(100) NOT NULL, so a value that uses characters outside
		/// the VarChar code page can sit in one table but not be matched exactly in the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginID", DbType="VarChar(100)")]
		public string LoginID
		{
			get
			{
				return this._LoginID;
			}
			set
			{
				if ((this._LoginID != value))
				{
					this.SendPropertyChanging();
					this._LoginID = value;
					this.SendPropertyChanged("LoginID");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(60) is the narrowest text column in this class. A value longer than 60
		/// characters is fine on the C# side but does not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginName", DbType="NVarChar(60)")]
		public string LoginName
		{
			get
			{
				return this._LoginName;
			}
			set
			{
				if ((this._LoginName != value))
				{
					this.SendPropertyChanging();
					this._LoginName = value;
					this.SendPropertyChanged("LoginName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID_", DbType="VarChar(120)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassWord", DbType="NVarChar(120)")]
		public string PassWord
		{
			get
			{
				return this._PassWord;
			}
			set
			{
				if ((this._PassWord != value))
				{
					this.SendPropertyChanging();
					this._PassWord = value;
					this.SendPropertyChanged("PassWord");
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
				if ((this._FullName != value))
				{
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID_", DbType="VarChar(120)")]
		public string ETypeID_
		{
			get
			{
				return this._ETypeID_;
			}
			set
			{
				if ((this._ETypeID_ != value))
				{
					this.SendPropertyChanging();
					this._ETypeID_ = value;
					this.SendPropertyChanged("ETypeID_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EFullName", DbType="NVarChar(120)")]
		public string EFullName
		{
			get
			{
				return this._EFullName;
			}
			set
			{
				if ((this._EFullName != value))
				{
					this.SendPropertyChanging();
					this._EFullName = value;
					this.SendPropertyChanged("EFullName");
				}
			}
		}
		
		/// <summary>
		/// This nullable int column carries no range check in the class, so any int or null passes
		/// through. Code that reads it must handle null apart from every number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStop", DbType="Int")]
		public System.Nullable<int> IsStop
		{
			get
			{
				return this._IsStop;
			}
			set
			{
				if ((this._IsStop != value))
				{
					this.SendPropertyChanging();
					this._IsStop = value;
					this.SendPropertyChanged("IsStop");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Say", DbType="NVarChar(120)")]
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
		
		/// <summary>
		/// This column is stored as VarChar text, not as Int like IsStop above, so code that reads
		/// it compares strings rather than numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeiXinIsStop", DbType="VarChar(100)")]
		public string WeiXinIsStop
		{
			get
			{
				return this._WeiXinIsStop;
			}
			set
			{
				if ((this._WeiXinIsStop != value))
				{
					this.SendPropertyChanging();
					this._WeiXinIsStop = value;
					this.SendPropertyChanged("WeiXinIsStop");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_loginset", DbType="VarChar(100)")]
		public string loginset
		{
			get
			{
				return this._loginset;
			}
			set
			{
				if ((this._loginset != value))
				{
					this.SendPropertyChanging();
					this._loginset = value;
					this.SendPropertyChanged("loginset");
				}
			}
		}
		
		/// <summary>
		/// The value is held as text, so ordering or arithmetic on it needs parsing by the caller.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(150)")]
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
		/// SendPropertyChanging raises this event before each field write. A DataContext that
		/// tracks this object subscribes here to learn that the object is being edited.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The method is virtual, so a derived class can add work around the notification. With no
		/// subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Each call allocates a new args object because the args carry the property name, unlike
		/// the shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
	
	/// <summary>
	/// Setters here only store the value and raise no events. No column is marked IsPrimaryKey, and
	/// LINQ to SQL refuses insert, update and delete on an entity type that has no primary key, so
	/// this type serves for reading rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Belrator_UserKaoQin")]
	public class Belrator_UserKaoQin
	{
		
		private long _Num;

		private string _LoginID;

		private string _Date;

		private string _Week;

		private System.Nullable<int> _SignType;

		private string _SignTimer;

		private System.Nullable<int> _State;

		private string _Longitude;

		private string _Latitude;

		private string _Address;

		private System.Nullable<int> _Distance;

		private string _Say;

		private string _Image1;

		private string _Image2;

		private string _Image3;

		private string _PhoneNum;

		private string _Comment;

		private string _Obligate1;

		private string _Obligate2;

		private string _Obligate3;

		public Belrator_UserKaoQin()
		{
		}
		
		/// <summary>
		/// AutoSync.Always tells LINQ to SQL to read Num back after both inserts and updates. The
		/// user table's key uses OnInsert only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true, AutoSync=AutoSync.Always)]
		public long Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				// The equality check only skips a redundant write, because no events exist here to
				// suppress.
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, so a row whose LoginID is null cannot be stored. CanBeNull=false
		/// states the same rule on the mapping side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginID", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string LoginID
		{
			get
			{
				return this._LoginID;
			}
			set
			{
				if ((this._LoginID != value))
				{
					this._LoginID = value;
				}
			}
		}
		
		/// <summary>
		/// Date, Week and SignTimer are stored as text, not as date or time types. Sorting or
		/// filtering on them compares characters, so "9:05" sorts after "10:00".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="VarChar(100)")]
		public string Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this._Date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Week", DbType="VarChar(100)")]
		public string Week
		{
			get
			{
				return this._Week;
			}
			set
			{
				if ((this._Week != value))
				{
					this._Week = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignType", DbType="Int")]
		public System.Nullable<int> SignType
		{
			get
			{
				return this._SignType;
			}
			set
			{
				if ((this._SignType != value))
				{
					this._SignType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SignTimer", DbType="NVarChar(100)")]
		public string SignTimer
		{
			get
			{
				return this._SignTimer;
			}
			set
			{
				if ((this._SignTimer != value))
				{
					this._SignTimer = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int")]
		public System.Nullable<int> State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this._State = value;
				}
			}
		}
		
		/// <summary>
		/// Longitude and Latitude are text. Any numeric use of them, such as relating them to
		/// Distance, needs parsing, and this class does no such work.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Longitude", DbType="NVarChar(100)")]
		public string Longitude
		{
			get
			{
				return this._Longitude;
			}
			set
			{
				if ((this._Longitude != value))
				{
					this._Longitude = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Latitude", DbType="NVarChar(100)")]
		public string Latitude
		{
			get
			{
				return this._Latitude;
			}
			set
			{
				if ((this._Latitude != value))
				{
					this._Latitude = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(100)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this._Address = value;
				}
			}
		}
		
		/// <summary>
		/// The class neither computes Distance nor checks it against the coordinates. It holds
		/// whatever value the writer stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distance", DbType="Int")]
		public System.Nullable<int> Distance
		{
			get
			{
				return this._Distance;
			}
			set
			{
				if ((this._Distance != value))
				{
					this._Distance = value;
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
					this._Say = value;
				}
			}
		}
		
		/// <summary>
		/// Image1 to Image3 are three text columns of equal width with no order enforced among
		/// them. A caller may fill Image2 while Image1 stays null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image1", DbType="NVarChar(200)")]
		public string Image1
		{
			get
			{
				return this._Image1;
			}
			set
			{
				if ((this._Image1 != value))
				{
					this._Image1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image2", DbType="NVarChar(200)")]
		public string Image2
		{
			get
			{
				return this._Image2;
			}
			set
			{
				if ((this._Image2 != value))
				{
					this._Image2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image3", DbType="NVarChar(200)")]
		public string Image3
		{
			get
			{
				return this._Image3;
			}
			set
			{
				if ((this._Image3 != value))
				{
					this._Image3 = value;
				}
			}
		}
		
		/// <summary>
		/// At NVarChar(500), this is the widest column in this table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneNum", DbType="NVarChar(500)")]
		public string PhoneNum
		{
			get
			{
				return this._PhoneNum;
			}
			set
			{
				if ((this._PhoneNum != value))
				{
					this._PhoneNum = value;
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
					this._Comment = value;
				}
			}
		}
		
		/// <summary>
		/// Obligate1 to Obligate3 share one shape: NVarChar(200) and nullable. Nothing in this
		/// class reads or sets them apart from their own accessors.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obligate1", DbType="NVarChar(200)")]
		public string Obligate1
		{
			get
			{
				return this._Obligate1;
			}
			set
			{
				if ((this._Obligate1 != value))
				{
					this._Obligate1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obligate2", DbType="NVarChar(200)")]
		public string Obligate2
		{
			get
			{
				return this._Obligate2;
			}
			set
			{
				if ((this._Obligate2 != value))
				{
					this._Obligate2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obligate3", DbType="NVarChar(200)")]
		public string Obligate3
		{
			get
			{
				return this._Obligate3;
			}
			set
			{
				if ((this._Obligate3 != value))
				{
					this._Obligate3 = value;
				}
			}
		}
	}
	
	/// <summary>
	/// This four-column mapping has its own identity Num. Like Belrator_UserKaoQin, it marks no
	/// primary key and raises no change events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.belrator_userkaoqindata")]
	public class belrator_userkaoqindata
	{
		
		private int _Num;

		private string _Kaoqinloginid;

		private string _xiwamaxtime;

		private string _Kaoqinname;

		public belrator_userkaoqindata()
		{
		}
		
		/// <summary>
		/// The key here is an Int identity, so its range ends at 2,147,483,647. The Num keys of the
		/// other two classes are long.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Num
		{
			get
			{
				return this._Num;
			}
			set
			{
				if ((this._Num != value))
				{
					this._Num = value;
				}
			}
		}
		
		/// <summary>
		/// At VarChar(150), this column is wider than the LoginID columns of the other two tables,
		/// which are 100. A value that fits here may not fit there.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kaoqinloginid", DbType="VarChar(150)")]
		public string Kaoqinloginid
		{
			get
			{
				return this._Kaoqinloginid;
			}
			set
			{
				if ((this._Kaoqinloginid != value))
				{
					this._Kaoqinloginid = value;
				}
			}
		}
		
		/// <summary>
		/// Same name as Belrator_User.xiwamaxtime, but VarChar(150) here against VarChar(100)
		/// there. A value longer than 100 characters fits here but not in the user table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xiwamaxtime", DbType="VarChar(150)")]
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
					this._xiwamaxtime = value;
				}
			}
		}
		
		/// <summary>
		/// Kaoqinname is VarChar, which is non-Unicode, while the name columns in Belrator_User,
		/// such as FullName, are NVarChar. Characters outside the VarChar code page may not survive
		/// a copy from there to here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kaoqinname", DbType="VarChar(150)")]
		public string Kaoqinname
		{
			get
			{
				return this._Kaoqinname;
			}
			set
			{
				if ((this._Kaoqinname != value))
				{
					this._Kaoqinname = value;
				}
			}
		}
	}

}
