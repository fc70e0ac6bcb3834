/*
 * Holds one row of dbo.Belrator_PromoPtype as a LINQ to SQL entity: a Nub that the database
 * generates, plus eight text columns. One of those columns, BillNumberID, holds the value that
 * ties the row to its promotion. Each property reads and writes the private field named in its
 * Column Storage setting, and LINQ to SQL fills those fields directly when it loads rows. Setters
 * only skip assignments of an equal value and raise no change events.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// Maps one product line of a promotion to dbo.Belrator_PromoPtype. The promotion is matched
	/// through BillNumberID, but no association is declared here, so any join to the rule must be
	/// written by hand in the query.
	/// </summary>
	[Table(Name = "dbo.Belrator_PromoPtype")]
	public class Belrator_PromoPtype
	{
		/// <summary>
		/// Leaves every string column null and Nub at 0, so a row built here gets its real Nub only
		/// after it is inserted.
		/// </summary>
		public Belrator_PromoPtype()
		{
		}

		private int _Nub;

		private string _BillNumberID;

		private string _price;

		private string _unitid;

		private string _unitname;

		private string _comment;

		private string _PtypeID;

		private string _QTY;

		private string _xiwamaxtime;

		/// <summary>
		/// Identity column: LINQ to SQL leaves it out of the INSERT, and AutoSync.Always copies the
		/// generated value back into _Nub after each submit. A new object holding 0 holds, for
		/// example, 42 once it is saved.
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
		/// Several rows may carry the same BillNumberID, and nothing in this mapping makes the
		/// value unique.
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
				// The string == operator compares by value, so assigning equal text does nothing,
				// while null and an empty string count as different values.
				if (!(this._BillNumberID == value))
				{
					this._BillNumberID = value;
				}
			}
		}

		/// <summary>
		/// Price is stored as text, so comparisons or ORDER BY on it in SQL are lexical and "100"
		/// sorts before "20". Callers must parse it before doing any arithmetic.
		/// </summary>
		[Column(Storage = "_price", DbType = "VarChar(500)")]
		public string price
		{
			get
			{
				return this._price;
			}
			set
			{
				if (!(this._price == value))
				{
					this._price = value;
				}
			}
		}

		[Column(Storage = "_unitid", DbType = "VarChar(500)")]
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

		[Column(Storage = "_unitname", DbType = "VarChar(500)")]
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

		[Column(Storage = "_comment", DbType = "VarChar(500)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if (!(this._comment == value))
				{
					this._comment = value;
				}
			}
		}

		[Column(Storage = "_PtypeID", DbType = "VarChar(100)")]
		public string PtypeID
		{
			get
			{
				return this._PtypeID;
			}
			set
			{
				if (!(this._PtypeID == value))
				{
					this._PtypeID = value;
				}
			}
		}

		/// <summary>
		/// QTY is also text, up to 100 characters, so any check that it is a positive number has to
		/// happen in calling code.
		/// </summary>
		[Column(Storage = "_QTY", DbType = "VarChar(100)")]
		public string QTY
		{
			get
			{
				return this._QTY;
			}
			set
			{
				if (!(this._QTY == value))
				{
					this._QTY = value;
				}
			}
		}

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
