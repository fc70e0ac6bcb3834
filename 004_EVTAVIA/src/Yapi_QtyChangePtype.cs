/*
 * Maps dbo.Yapi_QtyChangePtype for LINQ to SQL through a single nullable VarChar(50) column,
 * ptypeid; with no primary key mapped, its rows can only be read.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Yapi_QtyChangePtype")]
	public class Yapi_QtyChangePtype
	{
		
		private string _ptypeid;
		
		public Yapi_QtyChangePtype()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ptypeid", DbType="VarChar(50)")]
		public string ptypeid
		{
			get
			{
				return this._ptypeid;
			}
			set
			{
				if ((this._ptypeid != value))
				{
					this._ptypeid = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
