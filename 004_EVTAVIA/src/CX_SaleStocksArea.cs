/*
 * Maps rows of dbo.CX_SaleStocksArea for LINQ to SQL with plain fields and setters that raise no
 * notifications. Its BillNumberId has the same Decimal(9,0) type as the plan table's identity key,
 * but no association between the two tables is declared.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name="dbo.CX_SaleStocksArea")]
	public class CX_SaleStocksArea
	{
		private decimal _BillNumberId;

		private string _KtypeId;

		private string _IsHQ;

		public CX_SaleStocksArea()
		{
		}

		/// <summary>
		/// No column here is marked IsPrimaryKey. LINQ to SQL needs a primary key to insert, update
		/// or delete through a table, so this mapping only supports reading.
		/// </summary>
		[Column(Storage="_BillNumberId", DbType="Decimal(9,0) NOT NULL")]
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

		[Column(Storage="_KtypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string KtypeId
		{
			get
			{
				return this._KtypeId;
			}
			set
			{
				if ((this._KtypeId != value))
				{
					this._KtypeId = value;
				}
			}
		}

		[Column(Storage="_IsHQ", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string IsHQ
		{
			get
			{
				return this._IsHQ;
			}
			set
			{
				if ((this._IsHQ != value))
				{
					this._IsHQ = value;
				}
			}
		}
	}
}
