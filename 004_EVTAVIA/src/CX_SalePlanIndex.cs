/*
 * Maps rows of the dbo.CX_SalePlanIndex table to objects for LINQ to SQL and raises change
 * notifications as values are set. Each Column attribute points at a private field through
 * Storage, so the mapper reads and writes those fields directly. Code that assigns the public
 * properties goes through setters that compare, notify, store and then notify again. Every setter
 * calls SendPropertyChanging before writing its field and SendPropertyChanged after, passing a
 * name looked up in StringTable. The two protected methods are the only place the events are
 * raised, and neither does anything while no handler is attached.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using Singletons;
namespace EVTAVIA
{
	/// <summary>
	/// Implements both notification interfaces, so a LINQ to SQL change tracker or a data-bound
	/// view can subscribe to the events and learn about edits as they happen.
	/// </summary>
	[Table(Name="dbo.CX_SalePlanIndex")]
	public class CX_SalePlanIndex : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One static instance is shared by every object and every property. Its property name is
		/// empty, so a PropertyChanging handler learns only that something on the sender is about
		/// to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Each field holds the value of the column that names it in Storage. Values loaded from
		/// the database land here without passing through the setters, so no events fire during
		/// materialization.
		/// </summary>
		private decimal _BillNumberId;

		private string _BillType;

		private string _BillName;

		private string _BillCode;

		private System.DateTime _BillDateTime;

		private System.DateTime _StartDate;

		private System.DateTime _EndDate;

		private string _EtypeId;

		private string _JTypeID;

		private string _BillStatus;

		private string _BreakStatus;

		private string _DateTimeType;

		private string _MonthDay;

		private string _MonthWeek;

		private string _MonthWeekDay;

		private string _WeekDays;

		private string _StartTime;

		private string _EndTime;

		private string _SalePrice;

		private string _SaleType;

		private string _TotalMoney;

		private string _Remark;

		private string _Checke;

		private string _Breake;

		private string _CheckeDateTime;

		private string _BreakeDateTime;

		public CX_SalePlanIndex()
		{
		}

		/// <summary>
		/// This is the table's identity key. IsDbGenerated together with AutoSync.OnInsert makes
		/// LINQ to SQL read the value the database assigned back into _BillNumberId after an
		/// insert, so a value set here before inserting is not what ends up in the row.
		/// </summary>
		[Column(Storage="_BillNumberId", AutoSync=AutoSync.OnInsert, DbType="Decimal(9,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				// Assigning the current value again returns early without raising either event.
				// Strings compare by content with !=, so assigning an equal but separate string is
				// also skipped.
				if ((this._BillNumberId != value))
				{
					// PropertyChanging has to fire while the field still holds the old value. A
					// listener that copies the object's state at this point would otherwise see
					// the new value and record no difference.
					this.SendPropertyChanging();
					this._BillNumberId = value;
					// The name given to listeners comes from a StringTable lookup with a numeric
					// key rather than a literal. Each setter passes its own key.
					this.SendPropertyChanged(StringTable.GetString(68473));
				}
			}
		}

		/// <summary>
		/// The mapping declares a one-character, non-null column. The setter enforces neither the
		/// length nor the non-null rule, so anything assigned is stored as-is until the row is sent
		/// to the database.
		/// </summary>
		[Column(Storage="_BillType", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanged(StringTable.GetString(68521));
				}
			}
		}

		[Column(Storage="_BillName", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanged(StringTable.GetString(70007));
				}
			}
		}

		[Column(Storage="_BillCode", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if ((this._BillCode != value))
				{
					this.SendPropertyChanging();
					this._BillCode = value;
					this.SendPropertyChanged(StringTable.GetString(69990));
				}
			}
		}

		/// <summary>
		/// DateTime inequality compares only Ticks. Assigning the same instant with a different
		/// Kind therefore counts as no change, and no event fires.
		/// </summary>
		[Column(Storage="_BillDateTime", DbType="DateTime NOT NULL")]
		public System.DateTime BillDateTime
		{
			get
			{
				return this._BillDateTime;
			}
			set
			{
				if ((this._BillDateTime != value))
				{
					this.SendPropertyChanging();
					this._BillDateTime = value;
					this.SendPropertyChanged(StringTable.GetString(70599));
				}
			}
		}

		[Column(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged(StringTable.GetString(70624));
				}
			}
		}

		[Column(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public System.DateTime EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged(StringTable.GetString(70643));
				}
			}
		}

		[Column(Storage="_EtypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string EtypeId
		{
			get
			{
				return this._EtypeId;
			}
			set
			{
				if ((this._EtypeId != value))
				{
					this.SendPropertyChanging();
					this._EtypeId = value;
					this.SendPropertyChanged(StringTable.GetString(70658));
				}
			}
		}

		/// <summary>
		/// Unlike EtypeId, this column has no NOT NULL or CanBeNull=false, so null is an expected
		/// value here.
		/// </summary>
		[Column(Storage="_JTypeID", DbType="VarChar(50)")]
		public string JTypeID
		{
			get
			{
				return this._JTypeID;
			}
			set
			{
				if ((this._JTypeID != value))
				{
					this.SendPropertyChanging();
					this._JTypeID = value;
					this.SendPropertyChanged(StringTable.GetString(70673));
				}
			}
		}

		[Column(Storage="_BillStatus", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string BillStatus
		{
			get
			{
				return this._BillStatus;
			}
			set
			{
				if ((this._BillStatus != value))
				{
					this.SendPropertyChanging();
					this._BillStatus = value;
					this.SendPropertyChanged(StringTable.GetString(70688));
				}
			}
		}

		[Column(Storage="_BreakStatus", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string BreakStatus
		{
			get
			{
				return this._BreakStatus;
			}
			set
			{
				if ((this._BreakStatus != value))
				{
					this.SendPropertyChanging();
					this._BreakStatus = value;
					this.SendPropertyChanged(StringTable.GetString(70709));
				}
			}
		}

		[Column(Storage="_DateTimeType", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string DateTimeType
		{
			get
			{
				return this._DateTimeType;
			}
			set
			{
				if ((this._DateTimeType != value))
				{
					this.SendPropertyChanging();
					this._DateTimeType = value;
					this.SendPropertyChanged(StringTable.GetString(70732));
				}
			}
		}

		[Column(Storage="_MonthDay", DbType="VarChar(2)")]
		public string MonthDay
		{
			get
			{
				return this._MonthDay;
			}
			set
			{
				if ((this._MonthDay != value))
				{
					this.SendPropertyChanging();
					this._MonthDay = value;
					this.SendPropertyChanged(StringTable.GetString(70757));
				}
			}
		}

		[Column(Storage="_MonthWeek", DbType="VarChar(1)")]
		public string MonthWeek
		{
			get
			{
				return this._MonthWeek;
			}
			set
			{
				if ((this._MonthWeek != value))
				{
					this.SendPropertyChanging();
					this._MonthWeek = value;
					this.SendPropertyChanged(StringTable.GetString(70774));
				}
			}
		}

		[Column(Storage="_MonthWeekDay", DbType="VarChar(1)")]
		public string MonthWeekDay
		{
			get
			{
				return this._MonthWeekDay;
			}
			set
			{
				if ((this._MonthWeekDay != value))
				{
					this.SendPropertyChanging();
					this._MonthWeekDay = value;
					this.SendPropertyChanged(StringTable.GetString(70793));
				}
			}
		}

		[Column(Storage="_WeekDays", DbType="VarChar(7)")]
		public string WeekDays
		{
			get
			{
				return this._WeekDays;
			}
			set
			{
				if ((this._WeekDays != value))
				{
					this.SendPropertyChanging();
					this._WeekDays = value;
					this.SendPropertyChanged(StringTable.GetString(70818));
				}
			}
		}

		/// <summary>
		/// Start and end times are kept as text of up to eight characters. They are never parsed,
		/// and nothing checks them against each other or against StartDate and EndDate.
		/// </summary>
		[Column(Storage="_StartTime", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged(StringTable.GetString(70835));
				}
			}
		}

		[Column(Storage="_EndTime", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged(StringTable.GetString(70854));
				}
			}
		}

		/// <summary>
		/// Price and total are plain strings of up to 25 and 18 characters. Nothing converts them
		/// to numbers, so any arithmetic or formatting must parse them first.
		/// </summary>
		[Column(Storage="_SalePrice", DbType="VarChar(25)")]
		public string SalePrice
		{
			get
			{
				return this._SalePrice;
			}
			set
			{
				if ((this._SalePrice != value))
				{
					this.SendPropertyChanging();
					this._SalePrice = value;
					this.SendPropertyChanged(StringTable.GetString(70238));
				}
			}
		}

		[Column(Storage="_SaleType", DbType="VarChar(1)")]
		public string SaleType
		{
			get
			{
				return this._SaleType;
			}
			set
			{
				if ((this._SaleType != value))
				{
					this.SendPropertyChanging();
					this._SaleType = value;
					this.SendPropertyChanged(StringTable.GetString(70445));
				}
			}
		}

		[Column(Storage="_TotalMoney", DbType="VarChar(18)")]
		public string TotalMoney
		{
			get
			{
				return this._TotalMoney;
			}
			set
			{
				if ((this._TotalMoney != value))
				{
					this.SendPropertyChanging();
					this._TotalMoney = value;
					this.SendPropertyChanged(StringTable.GetString(70521));
				}
			}
		}

		[Column(Storage="_Remark", DbType="VarChar(100)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this.SendPropertyChanging();
					this._Remark = value;
					this.SendPropertyChanged(StringTable.GetString(69110));
				}
			}
		}

		[Column(Storage="_Checke", DbType="VarChar(50)")]
		public string Checke
		{
			get
			{
				return this._Checke;
			}
			set
			{
				if ((this._Checke != value))
				{
					this.SendPropertyChanging();
					this._Checke = value;
					this.SendPropertyChanged(StringTable.GetString(70869));
				}
			}
		}

		[Column(Storage="_Breake", DbType="VarChar(50)")]
		public string Breake
		{
			get
			{
				return this._Breake;
			}
			set
			{
				if ((this._Breake != value))
				{
					this.SendPropertyChanging();
					this._Breake = value;
					this.SendPropertyChanged(StringTable.GetString(70882));
				}
			}
		}

		/// <summary>
		/// Stored as text of up to 20 characters, with no conversion to DateTime. Any ordering of
		/// these values is by string, not by time.
		/// </summary>
		[Column(Storage="_CheckeDateTime", DbType="VarChar(20)")]
		public string CheckeDateTime
		{
			get
			{
				return this._CheckeDateTime;
			}
			set
			{
				if ((this._CheckeDateTime != value))
				{
					this.SendPropertyChanging();
					this._CheckeDateTime = value;
					this.SendPropertyChanged(StringTable.GetString(70895));
				}
			}
		}

		[Column(Storage="_BreakeDateTime", DbType="VarChar(20)")]
		public string BreakeDateTime
		{
			get
			{
				return this._BreakeDateTime;
			}
			set
			{
				if ((this._BreakeDateTime != value))
				{
					this.SendPropertyChanging();
					this._BreakeDateTime = value;
					this.SendPropertyChanged(StringTable.GetString(70924));
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanging with the shared empty-name argument. Because the method is
		/// virtual, a subclass can replace or extend the notification; with no subscriber it
		/// returns without doing anything.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Creates a new PropertyChangedEventArgs on each call, carrying whichever name the calling
		/// setter supplied, so handlers that filter by name depend on what StringTable returns for
		/// that setter's key.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
