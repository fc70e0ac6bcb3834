/*
 * Holds one row of dbo.Belrator_PromoRule_list as a LINQ to SQL entity. The row has a Nub that the
 * database generates and is tied to its rule only through the BillNumberID text. Its columns pair
 * a promotional price and a buy-condition quantity with a gift's id, code, name, quantity and
 * unit, all stored as text. Properties wrap private fields that LINQ to SQL fills directly on
 * load, and setters assign only changed values without raising events.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// Maps one price tier or gift line of a promotion to dbo.Belrator_PromoRule_list. It is
	/// grouped by BillNumberID, so one rule can own many rows here. Nothing in this mapping stops
	/// duplicate tiers for the same rule.
	/// </summary>
	[Table(Name = "dbo.Belrator_PromoRule_list")]
	public class Belrator_PromoRule_list
	{
		/// <summary>
		/// Everything starts null except Nub, which stays 0 until an insert syncs the identity
		/// value back.
		/// </summary>
		public Belrator_PromoRule_list()
		{
		}

		private int _Nub;

		private string _BillNumberID;

		private string _PromoPrice;

		private string _BuyCoditionQty;

		private string _GiftId;

		private string _GiftUsercode;

		private string _GiftFullname;

		private string _GiftQty;

		private string _Commet;

		private string _obligate2;

		private string _obligate3;

		private string _obligate4;

		private string _obligate5;

		private string _obligate6;

		private string _unitid;

		private string _unitname;

		private string _xiwamaxtime;

		/// <summary>
		/// The database's IDENTITY generates this value, which is never part of the INSERT, and
		/// AutoSync.Always reads it back after each submit.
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

		/// <summary>
		/// PromoPrice and BuyCoditionQty are text, so a query condition such as BuyCoditionQty
		/// &lt;= "12" compares strings, and a row holding "5" fails it.
		/// </summary>
		[Column(Storage = "_PromoPrice", DbType = "VarChar(100)")]
		public string PromoPrice
		{
			get
			{
				return this._PromoPrice;
			}
			set
			{
				if (!(this._PromoPrice == value))
				{
					this._PromoPrice = value;
				}
			}
		}

		[Column(Storage = "_BuyCoditionQty", DbType = "VarChar(100)")]
		public string BuyCoditionQty
		{
			get
			{
				return this._BuyCoditionQty;
			}
			set
			{
				if (!(this._BuyCoditionQty == value))
				{
					this._BuyCoditionQty = value;
				}
			}
		}

		/// <summary>
		/// GiftId, GiftUsercode and GiftFullname are three separate text columns, and nothing in
		/// this class keeps them consistent with one another.
		/// </summary>
		[Column(Storage = "_GiftId", DbType = "VarChar(100)")]
		public string GiftId
		{
			get
			{
				return this._GiftId;
			}
			set
			{
				if (!(this._GiftId == value))
				{
					this._GiftId = value;
				}
			}
		}

		[Column(Storage = "_GiftUsercode", DbType = "VarChar(100)")]
		public string GiftUsercode
		{
			get
			{
				return this._GiftUsercode;
			}
			set
			{
				if (!(this._GiftUsercode == value))
				{
					this._GiftUsercode = value;
				}
			}
		}

		[Column(Storage = "_GiftFullname", DbType = "VarChar(100)")]
		public string GiftFullname
		{
			get
			{
				return this._GiftFullname;
			}
			set
			{
				if (!(this._GiftFullname == value))
				{
					this._GiftFullname = value;
				}
			}
		}

		/// <summary>
		/// GiftQty is text, so an empty or non-numeric value reaches calling code unchanged and has
		/// to be handled there before any arithmetic.
		/// </summary>
		[Column(Storage = "_GiftQty", DbType = "VarChar(100)")]
		public string GiftQty
		{
			get
			{
				return this._GiftQty;
			}
			set
			{
				if (!(this._GiftQty == value))
				{
					this._GiftQty = value;
				}
			}
		}

		/// <summary>
		/// Commet allows 500 characters, while the gift columns above allow 100.
		/// </summary>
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
		/// unitid and unitname allow 100 characters here, while the columns of the same names in
		/// Belrator_PromoPtype allow 500. A longer unit value copied from there would not fit.
		/// </summary>
		[Column(Storage = "_unitid", DbType = "VarChar(100)")]
		public string unitid
		{
			get
			{
				return this._unitid;
			}
			set
			{
				if (!(this._unitid == value))
				{
					this._unitid = value;
				}
			}
		}

		[Column(Storage = "_unitname", DbType = "VarChar(100)")]
		public string unitname
		{
			get
			{
				return this._unitname;
			}
			set
			{
				if (!(this._unitname == value))
				{
					this._unitname = value;
				}
			}
		}

		/// <summary>
		/// Has the same 1000-character VarChar mapping as the xiwamaxtime column in the other
		/// promotion tables.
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
	}
}
