/*
 * Maps dbo.btype_credit through LINQ to SQL, pairing two VarChar(50) id strings with a nullable
 * Decimal(24,10) credit amount; rows are filled by writing the fields named in each Storage
 * setting.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.btype_credit")]
	public class btype_credit
	{
		
		private string _BtypeId;
		
		private string _StypeId;
		
		private System.Nullable<decimal> _Credit;

		public btype_credit()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BtypeId", DbType="VarChar(50)")]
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
					this._BtypeId= value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeId", DbType="VarChar(50)")]
		public string StypeId
		{
			get
			{
				return this._StypeId;
			}
			set
			{
				if ((this._StypeId != value))
				{
					this._StypeId = value;
				}
			}
		}

		/// <summary>
		/// Credit may be null, which is distinct from a zero credit; the lifted != in the setter
		/// treats a change from null to 0 as a real change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credit", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Credit
		{
			get
			{
				return this._Credit;
			}
			set
			{
				if ((this._Credit != value))
				{
					this._Credit = value;
				}
			}
		}
	}
}
