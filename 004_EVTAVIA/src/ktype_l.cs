/*
 * Maps rows of dbo.ktype_l onto LINQ to SQL objects with two required strings, etypeid and typeid,
 * and a one-character flag. No column is a primary key, so the mapping is read-only.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	[Table(Name = "dbo.ktype_l")]
	public class ktype_l
	{
		private string _etypeid;

		private string _typeid;

		private char _flag;

		[Column(CanBeNull = false, Storage = "_etypeid", DbType = "VarChar(100) NOT NULL")]
		public string etypeid
		{
			get
			{
				return _etypeid;
			}
			set
			{
				if (_etypeid != value)
				{
					_etypeid = value;
				}
			}
		}

		[Column(CanBeNull = false, Storage = "_typeid", DbType = "VarChar(200) NOT NULL")]
		public string typeid
		{
			get
			{
				return _typeid;
			}
			set
			{
				if (_typeid != value)
				{
					_typeid = value;
				}
			}
		}

		/// <summary>
		/// Char(1) NOT NULL maps to a C# char, which can never be null. A new object holds '\0'
		/// until a row is loaded.
		/// </summary>
		[Column(Storage = "_flag", DbType = "Char(1) NOT NULL")]
		public char flag
		{
			get
			{
				return _flag;
			}
			set
			{
				if (_flag != value)
				{
					_flag = value;
				}
			}
		}

		public ktype_l()
		{
		}
	}
}
