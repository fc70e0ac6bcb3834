/*
 * Maps dbo.btype_l through LINQ to SQL as a row of two required id strings and a one-character
 * flag, read and written only through plain field-backed properties.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.btype_l")]
	public class btype_l
	{
		
		private string _etypeid;
		
		private string _typeid;
		
		private char _flag;

		public btype_l()
		{
		}

		/// <summary>
		/// CanBeNull=false only describes the column; the setter itself accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_etypeid", DbType="VarChar(100) NOT NULL")]
		public string etypeid
		{
			get
			{
				return this._etypeid;
			}
			set
			{
				if ((this._etypeid != value))
				{
					this._etypeid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_typeid", DbType="VarChar(200) NOT NULL")]
		public string typeid
		{
			get
			{
				return this._typeid;
			}
			set
			{
				if ((this._typeid != value))
				{
					this._typeid = value;
				}
			}
		}

		/// <summary>
		/// Char(1) NOT NULL maps to a non-nullable char, so a new instance holds '\0' in Flag until
		/// it is set or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="flag", Storage="_flag", DbType="Char(1) NOT NULL")]
		public char Flag
		{
			get
			{
				return this._flag;
			}
			set
			{
				if ((this._flag != value))
				{
					this._flag = value;
				}
			}
		}
	}
}
