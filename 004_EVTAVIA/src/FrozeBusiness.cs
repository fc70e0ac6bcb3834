/*
 * Maps dbo.FrozeBusiness rows, each holding a Stypeid string and a nullable FrozeDate, for LINQ to
 * SQL.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FrozeBusiness")]
	public class FrozeBusiness
	{
		private string _Stypeid;
		private System.Nullable<System.DateTime> _FrozeDate;
		public FrozeBusiness()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stypeid", DbType="VarChar(50)")]
		public string Stypeid
		{
			get
			{
				return this._Stypeid;
			}
			set
			{
				if ((this._Stypeid != value))
				{
					this._Stypeid = value;
				}
			}
		}
		
		/// <summary>
		/// FrozeDate has only a getter. LINQ to SQL still fills _FrozeDate through Storage when it
		/// loads rows, but application code cannot assign it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrozeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FrozeDate
		{
			get
			{
				return this._FrozeDate;
			}
		}
	}
}
