/*
 * LINQ to SQL mapping for dbo.PosMonthEndConfig, keeping a pos id, a year, a month and an end date
 * and time, with every column NOT NULL. The setters only store a changed value and raise no
 * notifications. No member is marked IsPrimaryKey.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PosMonthEndConfig")]
	public class PosMonthEndConfig
	{
		
		private int _PosId;
		
		private int _Year;
		
		private int _Month;
		
		/// <summary>
		/// The end date and end time are stored as two separate DateTime columns.
		/// </summary>
		private System.DateTime _EndDate;
		
		private System.DateTime _EndTime;
		
		public PosMonthEndConfig()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PosId", DbType="Int NOT NULL")]
		public int PosId
		{
			get
			{
				return this._PosId;
			}
			set
			{
				// The equality check only skips a redundant assignment; no event is raised either
				// way.
				if ((this._PosId != value))
				{
					this._PosId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year", DbType="Int NOT NULL")]
		public int Year
		{
			get
			{
				return this._Year;
			}
			set
			{
				// Any int is accepted; nothing here restricts the year's range.
				if ((this._Year != value))
				{
					this._Year = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month", DbType="Int NOT NULL")]
		public int Month
		{
			get
			{
				return this._Month;
			}
			set
			{
				// Any int is accepted; nothing here limits the month to 1 through 12.
				if ((this._Month != value))
				{
					this._Month = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL")]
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
					this._EndDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime NOT NULL")]
		public System.DateTime EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this._EndTime = value;
				}
			}
		}
	}
}
