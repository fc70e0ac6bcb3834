/*
 * Maps the dbo.Qp_MulStockConfig table for LINQ to SQL as two nullable Int columns; with no
 * primary key declared, rows can be read but not changed through this type.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Qp_MulStockConfig")]
	public class Qp_MulStockConfig
	{
		
		private System.Nullable<int> _BillType;
		
		private System.Nullable<int> _IsChecked;
		
		public Qp_MulStockConfig()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int")]
		public System.Nullable<int> BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				// The lifted != treats null as a value: going from null to 1 assigns, while null
				// to null skips.
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsChecked", DbType="Int")]
		public System.Nullable<int> IsChecked
		{
			get
			{
				return this._IsChecked;
			}
			set
			{
				if ((this._IsChecked != value))
				{
					this._IsChecked = value;
				}
			}
		}
 	}
}
