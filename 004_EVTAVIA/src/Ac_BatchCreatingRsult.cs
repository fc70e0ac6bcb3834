/*
 * LINQ to SQL maps each dbo.Ac_BatchCreatingRsult row onto this class and its one nullable int.
 */
namespace EVTAVIA
{
	[System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ac_BatchCreatingRsult")]
	public class Ac_BatchCreatingRsult
	{
		private System.Nullable<int> _a;
		public Ac_BatchCreatingRsult()
		{
		}
		/// <summary>
		/// Column a in the database surfaces here as ResultId.
		/// </summary>
		[System.Data.Linq.Mapping.ColumnAttribute(Name="a", Storage="_a", DbType="Int")]
		public System.Nullable<int> ResultId
		{
			get
			{
				return this._a;
			}
			set
			{
				if ((this._a != value))
				{
					this._a = value;
				}
			}
		}
	}
}
