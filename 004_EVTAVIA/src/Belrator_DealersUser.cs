/*
 * Maps rows of the dbo.Belrator_DealersUser table to objects for LINQ to SQL, where each Column
 * attribute ties a public property to its private field through Storage. Every setter compares the
 * new value with its field, raises PropertyChanging, stores the value, then raises PropertyChanged
 * with the property's name. A tracking DataContext can use PropertyChanging to copy the original
 * values just before the first edit, which is why that event fires before the field changes. Equal
 * assignments raise nothing, so they leave the entity unmodified.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name="dbo.Belrator_DealersUser")]
    public partial class Belrator_DealersUser : INotifyPropertyChanging, INotifyPropertyChanged
    {
		/// <summary>
		/// Backing fields are named in each Column's Storage, so LINQ to SQL writes loaded values
		/// straight into them without running the setters or raising events.
		/// </summary>
		private long _Num;
		/// <summary>
		/// Nullable ints mirror nullable Int columns; a null here is read from or written to the
		/// database as NULL.
		/// </summary>
		private System.Nullable<int> _SysType;
		private string _STypeID_;
		private string _LoginID;
		private string _LoginName;
		private string _TypeID_;
		private string _PassWord;
		private string _FullName;
		private string _ETypeID_;
		private string _EFullName;
        private string _BTypePriceType;
        private System.Nullable<int> _IsStop;
        private System.Nullable<int> _Deleted;
        private string _xiwamaxtime;
        private string _Say;
        private string _WeiXinIsStop;
        private string _loginset;
        private string _Comment;
        private string _Btypeid;
        private string _Btypename;
        private string _loginuserid;
        private string _loginusername;

    /// <summary>
    /// The constructor sets nothing, so a new instance starts with Num at 0 and every other field
    /// null.
    /// </summary>
    public Belrator_DealersUser()
		{}
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// handlers learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
	/// <summary>
	/// Num is the identity primary key. AutoSync.OnInsert copies the database-generated value back
	/// into this field after an insert is submitted, so a new object holds 0 until then.
	/// </summary>
	[Column(Storage="_Num", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
	public long Num
	{
		get
		{
			return this._Num;
		}
		set
		{
			// Values are compared before anything else so that assigning the current value raises
			// no events and does not mark the entity as changed.
			if ((this._Num != value))
			{
				// Raised before the assignment so that a listener that snapshots the entity still
				// sees the old value.
				this.SendPropertyChanging();
				this._Num = value;
				this.SendPropertyChanged("Num");
			}
		}
	}
	
	[Column(Storage="_SysType", DbType="Int")]
	public System.Nullable<int> SysType
	{
		get
		{
			return this._SysType;
		}
		set
		{
			// Lifted nullable comparison: null versus null counts as equal and raises nothing,
			// while null versus 5 counts as unequal and fires both events.
			if ((this._SysType != value))
			{
				this.SendPropertyChanging();
				this._SysType = value;
				this.SendPropertyChanged("SysType");
			}
		}
	}
	
	
	[Column(Storage="_STypeID_", DbType="VarChar(100)")]
	public string STypeID_
	{
		get
		{
			return this._STypeID_;
		}
		set
		{
			// String != compares contents, not references, so a different string instance with the
			// same characters is treated as no change.
			if ((this._STypeID_ != value))
			{
				this.SendPropertyChanging();
				this._STypeID_ = value;
				this.SendPropertyChanged("STypeID_");
			}
		}
	}
	
	
	[Column(Storage="_LoginID", DbType="VarChar(100)")]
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
	/// The setter checks no length, so a name longer than the 60 characters this column declares is
	/// accepted here; only the database can reject it when changes are submitted.
	/// </summary>
	[Column(Storage="_LoginName", DbType="NVarChar(60)")]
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
	
	
	[Column(Storage="_TypeID_", DbType="VarChar(120)")]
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
	
	/// <summary>
	/// Stored exactly as assigned; the setter does not transform the value.
	/// </summary>
	[Column(Storage="_PassWord", DbType="NVarChar(120)")]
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
	
	
	[Column(Storage="_FullName", DbType="NVarChar(120)")]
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
	
	
	[Column(Storage="_ETypeID_", DbType="VarChar(120)")]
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
	
	
	[Column(Storage="_EFullName", DbType="NVarChar(120)")]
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
	
	
	[Column(Storage="_BTypePriceType", DbType="NVarChar(120)")]
	public string BTypePriceType
	{
		get
		{
			return this._BTypePriceType;
		}
		set
		{
			if ((this._BTypePriceType != value))
			{
				this.SendPropertyChanging();
				this._BTypePriceType = value;
				this.SendPropertyChanged("BTypePriceType");
			}
		}
	}

    /// <summary>
    /// Written in the same compare, notify, assign, notify sequence as the other properties,
    /// without the this qualifier.
    /// </summary>
    [Column(Storage="_IsStop", DbType="Int")]
    public System.Nullable<int> IsStop
    {
        get
        {
            return _IsStop;
        }
        set
        {
            if ((_IsStop != value))
            {
                SendPropertyChanging();
                _IsStop = value;
                SendPropertyChanged("IsStop");
            }
        }
    }
	
	[Column(Storage="_Deleted", DbType="Int")]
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
	
	[Column(Storage="_xiwamaxtime", DbType="VarChar(100)")]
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
	
	
	[Column(Storage="_Say", DbType="NVarChar(120)")]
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
	
	
	[Column(Storage="_WeiXinIsStop", DbType="VarChar(100)")]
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
	
	
	[Column(Storage="_loginset", DbType="VarChar(100)")]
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
	
	[Column(Storage="_Comment", DbType="NVarChar(150)")]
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
	/// The setter checks no length, so values longer than the 1000 characters declared for this
	/// column and the next three are not caught here.
	/// </summary>
	[Column(Storage="_Btypeid", DbType="VarChar(1000)")]
	public string Btypeid
	{
		get
		{
			return this._Btypeid;
		}
		set
		{
			if ((this._Btypeid != value))
			{
				this.SendPropertyChanging();
				this._Btypeid = value;
				this.SendPropertyChanged("Btypeid");
			}
		}
	}
	
	[Column(Storage="_Btypename", DbType="VarChar(1000)")]
	public string Btypename
	{
		get
		{
			return this._Btypename;
		}
		set
		{
			if ((this._Btypename != value))
			{
				this.SendPropertyChanging();
				this._Btypename = value;
				this.SendPropertyChanged("Btypename");
			}
		}
	}
	
	
	[Column(Storage="_loginuserid", DbType="VarChar(1000)")]
	public string loginuserid
	{
		get
		{
			return this._loginuserid;
		}
		set
		{
			if ((this._loginuserid != value))
			{
				this.SendPropertyChanging();
				this._loginuserid = value;
				this.SendPropertyChanged("loginuserid");
			}
		}
	}
	
	
	[Column(Storage="_loginusername", DbType="VarChar(1000)")]
	public string loginusername
	{
		get
		{
			return this._loginusername;
		}
		set
		{
			if ((this._loginusername != value))
			{
				this.SendPropertyChanging();
				this._loginusername = value;
				this.SendPropertyChanged("loginusername");
			}
		}
	}

   /// <summary>
   /// With no subscribers this stays null, and SendPropertyChanging then does nothing.
   /// </summary>
   public event PropertyChangingEventHandler PropertyChanging;
	
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Protected and virtual, so a derived class can change how notifications go out; every setter
    /// in the class calls it.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
        if ((this.PropertyChanging != null))
        {
            // Passes the shared empty-name args, so no new allocation is made per change.
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }

    /// <summary>
    /// Called only after the field has been assigned, so handlers that read the property here see
    /// the new value.
    /// </summary>
    protected virtual void SendPropertyChanged(string propertyName)
    {
        if ((this.PropertyChanged != null))
        {
            // A new args object is created for each call because it carries the property name; the
            // names passed match the property names exactly.
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    }
}
