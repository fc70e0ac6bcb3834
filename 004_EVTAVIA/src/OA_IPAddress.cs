/*
 * Maps rows of the dbo.OA_IPAddress table to objects through LINQ to SQL attributes, with five
 * string columns, each declared VarChar(50). Each column property names its private field as
 * Storage, so LINQ to SQL fills that field directly when loading rows, bypassing the setter.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace EVTAVIA
{
	[Table(Name="dbo.OA_IPAddress")]
	public class OA_IPAddress
	{
		
		private string _STARTIP;
		
		private string _ENDIP;
		
		private string _COUNTRY;
		
		private string _LOCAL;
		
		private string _THANK;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create instances when it
		/// materialises query results.
		/// </summary>
		public OA_IPAddress()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STARTIP", DbType="VarChar(50)")]
		public string STARTIP
		{
			get
			{
				return this._STARTIP;
			}
			set
			{
				// The field keeps its old value unless IsChanged returns true for the current and
				// new values; the other four setters follow the same pattern.
				if (Helpers.Holder1402.IsChanged(this._STARTIP, value))
				{
					this._STARTIP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENDIP", DbType="VarChar(50)")]
		public string ENDIP
		{
			get
			{
				return this._ENDIP;
			}
			set
			{
				if (Helpers.Holder1402.IsChanged(this._ENDIP, value))
				{
					this._ENDIP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTRY", DbType="VarChar(50)")]
		public string COUNTRY
		{
			get
			{
				return this._COUNTRY;
			}
			set
			{
				if (Helpers.Holder1402.IsChanged(this._COUNTRY, value))
				{
					this._COUNTRY = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOCAL", DbType="VarChar(50)")]
		public string LOCAL
		{
			get
			{
				return this._LOCAL;
			}
			set
			{
				if (Helpers.Holder1402.IsChanged(this._LOCAL, value))
				{
					this._LOCAL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_THANK", DbType="VarChar(50)")]
		public string THANK
		{
			get
			{
				return this._THANK;
			}
			set
			{
				if (Helpers.Holder1402.IsChanged(this._THANK, value))
				{
					this._THANK = value;
				}
			}
		}
	}
}
