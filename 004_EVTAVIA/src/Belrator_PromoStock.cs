/*
 * Holds one row of dbo.Belrator_PromoStock for LINQ to SQL: a Nub that the database generates, the
 * BillNumberID that groups the row with a rule, and KtypeID, type and xiwamaxtime as text. Setters
 * assign only changed values and raise no events, so the DataContext finds edits by comparing each
 * row with its snapshot.
 */
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	/// <summary>
	/// Maps one warehouse entry of a promotion to dbo.Belrator_PromoStock, linked by BillNumberID
	/// with no declared association. A rule can therefore list several warehouses.
	/// </summary>
	[Table(Name = "dbo.Belrator_PromoStock")]
	public class Belrator_PromoStock
	{
		public Belrator_PromoStock()
		{
		}

		private int _Nub;

		private string _BillNumberID;

		private string _KtypeID;

		private string _type;

		private string _xiwamaxtime;

		/// <summary>
		/// The database's IDENTITY fills this on insert, and AutoSync.Always copies it back. It
		/// stays 0 on a new object until then.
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

		[Column(Storage = "_KtypeID", DbType = "VarChar(100)")]
		public string KtypeID
		{
			get
			{
				return this._KtypeID;
			}
			set
			{
				if (!(this._KtypeID == value))
				{
					this._KtypeID = value;
				}
			}
		}

		/// <summary>
		/// type allows only 20 characters, the narrowest column in these promotion tables.
		/// </summary>
		[Column(Storage = "_type", DbType = "VarChar(20)")]
		public string type
		{
			get
			{
				return this._type;
			}
			set
			{
				if (!(this._type == value))
				{
					this._type = value;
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
