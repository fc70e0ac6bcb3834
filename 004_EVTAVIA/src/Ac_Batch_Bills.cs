/*
 * Maps dbo.Ac_Batch_Bills to a class with one nullable integer column, where a null property value
 * stands for SQL NULL.
 */
using System;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name = "dbo.Ac_Batch_Bills")]
	public class Ac_Batch_Bills
	{
		private System.Nullable<int> _BillNumberId;

		public Ac_Batch_Bills()
		{
		}

		[Column(Storage = "_BillNumberId", DbType = "Int")]
		public System.Nullable<int> BillNumberId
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
	}
}
