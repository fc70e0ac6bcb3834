/*
 * Maps rows of dbo.dtype_l for LINQ to SQL: two required strings, etypeid and typeid, and a
 * one-character flag, each loaded through its backing field.
 */
namespace EVTAVIA
{
	using DBUtility;
	using System;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Table(Name="dbo.dtype_l")]
	public class dtype_l
	{
		private string _etypeid;

		private string _typeid;

		private char _flag;

		public dtype_l()
		{
		}

		[Column(CanBeNull=false, DbType="VarChar(100) NOT NULL", Storage="_etypeid")]
		public string etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if (this._etypeid != value)
				{
					this._etypeid = value;
				}
			}
		}

		[Column(CanBeNull=false, DbType="VarChar(200) NOT NULL", Storage="_typeid")]
		public string typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				if (this._typeid != value)
				{
					this._typeid = value;
				}
			}
		}

		/// <summary>
		/// Name maps the property Flag to the lower-case column flag; a char cannot be null, and an
		/// unset one is '\0'.
		/// </summary>
		[Column(Name="flag", DbType="Char(1) NOT NULL", Storage="_flag")]
		public char Flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if (this._flag != value)
				{
					this._flag = value;
				}
			}
		}
	}
}
