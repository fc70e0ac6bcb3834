/*
 * Maps rows of the dbo.GDSETCODE table through LINQ to SQL, each holding an integer key, a code
 * string, a description and date parts stored as fixed-width text. The key is not generated by the
 * database, so callers assign it themselves before inserting.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GDSETCODE")]
	public class GDSETCODE
	{
		
		private int _ID;
		
		private string _SETCODECHAR;
		
		private string _Des;
		
		private string _FlagDate;
		
		private string _Years;
		
		private string _months;
		
		private string _days;

		public GDSETCODE()
		{
		}

		/// <summary>
		/// No IsDbGenerated, so an insert sends whatever ID holds; a new object left at 0 tries to
		/// insert key 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a null left here fails when the row is
		/// written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_SETCODECHAR", DbType="VarChar(50) NOT NULL")]
        public string SETCODECHAR
		{
			get
			{
				return this._SETCODECHAR;
			}
			set
			{
				if ((this._SETCODECHAR != value))
				{
					this._SETCODECHAR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_Des", DbType="VarChar(50) NOT NULL")]
        public string Des
		{
			get
			{
				return this._Des;
			}
			set
			{
				if ((this._Des != value))
				{
					this._Des = value;
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed width: the server pads shorter values with spaces, so a stored value
		/// read back can carry trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_FlagDate", DbType="Char(10) NOT NULL")]
        public string FlagDate
		{
			get
			{
				return this._FlagDate;
			}
			set
			{
				if ((this._FlagDate != value))
				{
					this._FlagDate = value;
				}
			}
		}
		
		/// <summary>
		/// Years, months and days are Char(4), Char(2) and Char(2) strings, not numbers, so
		/// arithmetic on them needs parsing first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_Years", DbType="Char(4) NOT NULL")]
        public string Years
		{
			get
			{
				return this._Years;
			}
			set
			{
				if ((this._Years != value))
				{
					this._Years = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_months", DbType="Char(2) NOT NULL")]
        public string months
		{
			get
			{
				return this._months;
			}
			set
			{
				if ((this._months != value))
				{
					this._months = value;
				}
			}
		}
		
		/// <summary>
		/// A one-character value such as "5" comes back from this Char(2) column as "5 ", with a
		/// trailing space.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_days", DbType="Char(2) NOT NULL")]
        public string days
		{
			get
			{
				return this._days;
			}
			set
			{
				if ((this._days != value))
				{
					this._days = value;
				}
			}
		}
	}
}
