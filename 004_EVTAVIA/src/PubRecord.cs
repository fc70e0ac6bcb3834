/*
 * Maps rows of dbo.PubRecord for LINQ to SQL as a publish date, a version string and an isPack
 * string, each stored in the private field that its Storage setting names.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PubRecord")]
	public class PubRecord
	{
		
		private System.DateTime _PublishDate;
		
		private string _Version;
		
		private string _isPack;

		public PubRecord()
		{
		}
		
		/// <summary>
		/// DateTime is a value type, so a new PubRecord holds DateTime.MinValue rather than null
		/// until PublishDate is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublishDate", DbType="DateTime NOT NULL")]
		public System.DateTime PublishDate
		{
			get
			{
				return this._PublishDate;
			}
			set
			{
                if ((this._PublishDate != value))
				{
                    this._PublishDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Version
		{
			get
			{
				return this._Version;
			}
			set
			{
                if ((global::System.Object.ReferenceEquals(this._Version, value) == false))
				{
                    this._Version = value;
                }
			}
		}
		
		/// <summary>
		/// Char(10) is fixed length, so SQL Server pads shorter values with spaces: a stored "Y"
		/// reads back as "Y" followed by nine spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isPack", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string isPack
		{
			get
			{
				return this._isPack;
			}
			set
			{
                if ((global::System.Object.ReferenceEquals(this._isPack, value) == false))
				{
                    this._isPack = value;
                }
			}
		}
	}
}
