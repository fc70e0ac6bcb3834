/*
 * Maps rows of the dbo.CommissionSchemeStype table to objects through LINQ to SQL attributes,
 * pairing a whole-number bill number with an Stype identifier under a key the database generates.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;

	[Table(Name="dbo.CommissionSchemeStype")]
	public class CommissionSchemeStype
	{
		
		private decimal _BillNumberId;
		
		private decimal _ID;
		
		private string _StypeID;
		
		public CommissionSchemeStype()
		{
		}
		
		[Column(Storage="_BillNumberId", DbType="Decimal(18,0) NOT NULL")]
		public decimal BillNumberId
		{
			get
			{
				return this._BillNumberId;
			}
			set
			{
				if ((this._BillNumberId != value))
				{
					this._BillNumberId = value;
				}
			}
		}
		
		/// <summary>
		/// The database assigns this identity on insert, and AutoSync.Always reads it back into _ID
		/// after inserts and updates, so a value set here before insert is not the one stored.
		/// </summary>
		[Column(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="Decimal(18,0) NOT NULL IDENTITY")]
		public decimal ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[Column(Storage="_StypeID", DbType="VarChar(50)")]
		public string StypeID
		{
			get
			{
				return this._StypeID;
			}
			set
			{
				if ((this._StypeID != value))
				{
					this._StypeID = value;
				}
			}
		}
	}
}
