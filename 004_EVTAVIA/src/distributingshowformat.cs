/*
 * Maps the single-column dbo.distributingshowformat table to objects through LINQ to SQL, exposing
 * one required value of at most three characters.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.distributingshowformat")]
	public class distributingshowformat
	{
		private string _value;
		public distributingshowformat()
		{
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_value", CanBeNull=false,DbType="VarChar(3) NOT NULL")]
		public string value
		{
			get
			{
				return this._value;
			}
			set
			{
				if ((this._value != value))
				{
					this._value = value;
				}
			}
		}
	}
}
