/*
 * Maps dbo.DiyTypePTypeID rows to objects through LINQ to SQL, each row linking a Ptypeid to a
 * Diytypeid, both required VarChar(50) strings.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DiyTypePTypeID")]
	public class DiyTypePTypeID
	{
		private string _Ptypeid;
		private string _Diytypeid;
		public DiyTypePTypeID()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ptypeid", CanBeNull=false,DbType="VarChar(50) NOT NULL")]
		public string Ptypeid
		{
			get
			{
				return this._Ptypeid;
			}
			// The inequality check only skips redundant assignments; no change notification is
			// raised, and both setters in this class follow the same pattern.
			set
			{
				if ((this._Ptypeid != value))
				{
					this._Ptypeid = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Diytypeid", CanBeNull=false,DbType="VarChar(50) NOT NULL")]
		public string Diytypeid
		{
			get
			{
				return this._Diytypeid;
			}
			set
			{
				if ((this._Diytypeid != value))
				{
					this._Diytypeid = value;
				}
			}
		}
	}
}
