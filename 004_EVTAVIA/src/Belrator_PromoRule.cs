/*
 * Holds one promotion rule header from dbo.Belrator_PromoRule as a LINQ to SQL entity. Apart from
 * the Nub that the database generates, every property is a string, including the columns named
 * like dates, times and quantities and the deleted and isstop columns, so any parsing or checking
 * has to happen in calling code. Each property wraps a private field that LINQ to SQL writes
 * directly, through the Storage setting, when it loads rows. Each setter assigns only when the new
 * value differs. No change events are raised, so the DataContext finds edits by comparing each
 * tracked row with the snapshot it keeps.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// Maps one promotion rule header to dbo.Belrator_PromoRule. Its price tiers, gifts, products
	/// and warehouses live in separate tables that share the BillNumberID value. No association is
	/// declared for them, so they are neither loaded with this row nor deleted with it.
	/// </summary>
	[Table(Name = "dbo.Belrator_PromoRule")]
	public class Belrator_PromoRule
	{
		/// <summary>
		/// Fields start null and Nub starts at 0 until the row is inserted and the identity value
		/// is synced back.
		/// </summary>
		public Belrator_PromoRule()
		{
		}

		private int _Nub;

		private string _BillNumberID;

		private string _BillCode;

		private string _PromoName;

		private string _PromoType;

		private string _Loginid;

		private string _CreateDate;

		private string _StartDate;

		private string _EndDate;

		private string _PromoDays;

		private string _PromoDayDetail;

		private string _StartTime;

		private string _EndTime;

		private string _PromoPtypeQty;

		private string _Commet;

		private string _deleted;

		private string _isstop;

		private string _PConfig;

		private string _BConfig;

		private string _SConfig;

		private string _EConfig;

		private string _obligate2;

		private string _obligate3;

		private string _obligate4;

		private string _obligate5;

		private string _obligate6;

		private string _xiwamaxtime;

		private string _AllowChoiceGift;

		/// <summary>
		/// The database's IDENTITY generates this value. It is not sent on insert, and
		/// AutoSync.Always copies the stored value back after each SubmitChanges.
		/// </summary>
		[Column(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Nub", DbType = "Int NOT NULL IDENTITY")]
		public int Nub
		{
			get
			{
				return this._Nub;
			}
			set
			{
				if (this._Nub != value)
				{
					this._Nub = value;
				}
			}
		}

		/// <summary>
		/// The tier, product and warehouse tables match on this value. Changing it here leaves
		/// those rows unchanged, so they would no longer line up with this header.
		/// </summary>
		[Column(Storage = "_BillNumberID", DbType = "VarChar(500)")]
		public string BillNumberID
		{
			get
			{
				return this._BillNumberID;
			}
			set
			{
				if (!(this._BillNumberID == value))
				{
					this._BillNumberID = value;
				}
			}
		}

		[Column(Storage = "_BillCode", DbType = "VarChar(500)")]
		public string BillCode
		{
			get
			{
				return this._BillCode;
			}
			set
			{
				if (!(this._BillCode == value))
				{
					this._BillCode = value;
				}
			}
		}

		/// <summary>
		/// Must fit in 100 characters, a fifth of what BillNumberID and BillCode allow.
		/// </summary>
		[Column(Storage = "_PromoName", DbType = "VarChar(100)")]
		public string PromoName
		{
			get
			{
				return this._PromoName;
			}
			set
			{
				if (!(this._PromoName == value))
				{
					this._PromoName = value;
				}
			}
		}

		[Column(Storage = "_PromoType", DbType = "VarChar(100)")]
		public string PromoType
		{
			get
			{
				return this._PromoType;
			}
			set
			{
				if (!(this._PromoType == value))
				{
					this._PromoType = value;
				}
			}
		}

		[Column(Storage = "_Loginid", DbType = "VarChar(100)")]
		public string Loginid
		{
			get
			{
				return this._Loginid;
			}
			set
			{
				if (!(this._Loginid == value))
				{
					this._Loginid = value;
				}
			}
		}

		/// <summary>
		/// CreateDate, StartDate and EndDate are VarChar, so range checks in a query compare text,
		/// not dates. They order correctly only if every value uses one fixed-width, zero-padded
		/// format.
		/// </summary>
		[Column(Storage = "_CreateDate", DbType = "VarChar(100)")]
		public string CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if (!(this._CreateDate == value))
				{
					this._CreateDate = value;
				}
			}
		}

		[Column(Storage = "_StartDate", DbType = "VarChar(100)")]
		public string StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if (!(this._StartDate == value))
				{
					this._StartDate = value;
				}
			}
		}

		[Column(Storage = "_EndDate", DbType = "VarChar(100)")]
		public string EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if (!(this._EndDate == value))
				{
					this._EndDate = value;
				}
			}
		}

		[Column(Storage = "_PromoDays", DbType = "VarChar(100)")]
		public string PromoDays
		{
			get
			{
				return this._PromoDays;
			}
			set
			{
				if (!(this._PromoDays == value))
				{
					this._PromoDays = value;
				}
			}
		}

		[Column(Storage = "_PromoDayDetail", DbType = "VarChar(100)")]
		public string PromoDayDetail
		{
			get
			{
				return this._PromoDayDetail;
			}
			set
			{
				if (!(this._PromoDayDetail == value))
				{
					this._PromoDayDetail = value;
				}
			}
		}

		/// <summary>
		/// StartTime and EndTime are text as well, so "9:00" compares greater than "10:00" because
		/// '9' sorts above '1'.
		/// </summary>
		[Column(Storage = "_StartTime", DbType = "VarChar(100)")]
		public string StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if (!(this._StartTime == value))
				{
					this._StartTime = value;
				}
			}
		}

		[Column(Storage = "_EndTime", DbType = "VarChar(100)")]
		public string EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if (!(this._EndTime == value))
				{
					this._EndTime = value;
				}
			}
		}

		/// <summary>
		/// Stored as text. Nothing in this mapping ties it to the number of Belrator_PromoPtype
		/// rows that share this BillNumberID.
		/// </summary>
		[Column(Storage = "_PromoPtypeQty", DbType = "VarChar(100)")]
		public string PromoPtypeQty
		{
			get
			{
				return this._PromoPtypeQty;
			}
			set
			{
				if (!(this._PromoPtypeQty == value))
				{
					this._PromoPtypeQty = value;
				}
			}
		}

		[Column(Storage = "_Commet", DbType = "VarChar(500)")]
		public string Commet
		{
			get
			{
				return this._Commet;
			}
			set
			{
				if (!(this._Commet == value))
				{
					this._Commet = value;
				}
			}
		}

		/// <summary>
		/// deleted and isstop are free text, not booleans, so a filter must match the exact string
		/// that writers store. In SQL a null value fails both = and &lt;&gt; against a constant, so
		/// null rows drop out of either test.
		/// </summary>
		[Column(Storage = "_deleted", DbType = "VarChar(500)")]
		public string deleted
		{
			get
			{
				return this._deleted;
			}
			set
			{
				if (!(this._deleted == value))
				{
					this._deleted = value;
				}
			}
		}

		[Column(Storage = "_isstop", DbType = "VarChar(500)")]
		public string isstop
		{
			get
			{
				return this._isstop;
			}
			set
			{
				if (!(this._isstop == value))
				{
					this._isstop = value;
				}
			}
		}

		/// <summary>
		/// PConfig, BConfig, SConfig and EConfig are text of up to 500 characters each, and this
		/// class neither parses nor checks them.
		/// </summary>
		[Column(Storage = "_PConfig", DbType = "VarChar(500)")]
		public string PConfig
		{
			get
			{
				return this._PConfig;
			}
			set
			{
				if (!(this._PConfig == value))
				{
					this._PConfig = value;
				}
			}
		}

		[Column(Storage = "_BConfig", DbType = "VarChar(500)")]
		public string BConfig
		{
			get
			{
				return this._BConfig;
			}
			set
			{
				if (!(this._BConfig == value))
				{
					this._BConfig = value;
				}
			}
		}

		[Column(Storage = "_SConfig", DbType = "VarChar(500)")]
		public string SConfig
		{
			get
			{
				return this._SConfig;
			}
			set
			{
				if (!(this._SConfig == value))
				{
					this._SConfig = value;
				}
			}
		}

		[Column(Storage = "_EConfig", DbType = "VarChar(500)")]
		public string EConfig
		{
			get
			{
				return this._EConfig;
			}
			set
			{
				if (!(this._EConfig == value))
				{
					this._EConfig = value;
				}
			}
		}

		/// <summary>
		/// obligate2 through obligate6 are each mapped as VarChar(100) and are read and written
		/// as-is.
		/// </summary>
		[Column(Storage = "_obligate2", DbType = "VarChar(100)")]
		public string obligate2
		{
			get
			{
				return this._obligate2;
			}
			set
			{
				if (!(this._obligate2 == value))
				{
					this._obligate2 = value;
				}
			}
		}

		[Column(Storage = "_obligate3", DbType = "VarChar(100)")]
		public string obligate3
		{
			get
			{
				return this._obligate3;
			}
			set
			{
				if (!(this._obligate3 == value))
				{
					this._obligate3 = value;
				}
			}
		}

		[Column(Storage = "_obligate4", DbType = "VarChar(100)")]
		public string obligate4
		{
			get
			{
				return this._obligate4;
			}
			set
			{
				if (!(this._obligate4 == value))
				{
					this._obligate4 = value;
				}
			}
		}

		[Column(Storage = "_obligate5", DbType = "VarChar(100)")]
		public string obligate5
		{
			get
			{
				return this._obligate5;
			}
			set
			{
				if (!(this._obligate5 == value))
				{
					this._obligate5 = value;
				}
			}
		}

		[Column(Storage = "_obligate6", DbType = "VarChar(100)")]
		public string obligate6
		{
			get
			{
				return this._obligate6;
			}
			set
			{
				if (!(this._obligate6 == value))
				{
					this._obligate6 = value;
				}
			}
		}

		/// <summary>
		/// xiwamaxtime is the widest column in this table at 1000 characters.
		/// </summary>
		[Column(Storage = "_xiwamaxtime", DbType = "VarChar(1000)")]
		public string xiwamaxtime
		{
			get
			{
				return this._xiwamaxtime;
			}
			set
			{
				if (!(this._xiwamaxtime == value))
				{
					this._xiwamaxtime = value;
				}
			}
		}

		/// <summary>
		/// Unlike the other string properties, this one maps to an Int column, so only text that
		/// represents an integer, or null, can be stored through it.
		/// </summary>
		[Column(Storage = "_AllowChoiceGift", DbType = "Int")]
		public string AllowChoiceGift
		{
			get
			{
				return this._AllowChoiceGift;
			}
			set
			{
				if (!(this._AllowChoiceGift == value))
				{
					this._AllowChoiceGift = value;
				}
			}
		}
	}
}
