/*
 * Maps rows of dbo.sysdata1 with the same four properties as sysdata; the only mapping difference
 * is the narrower SubNo column.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sysdata1")]
	public class sysdata1
	{
		private decimal _SubNo;

		private string _SubName;

		private string _SubValue;

		private string _SubComment;

		public sysdata1()
		{
		}

		/// <summary>
		/// Decimal(4,0) limits SubNo to whole numbers from -9999 to 9999, so 12345 fits the column
		/// of sysdata but not this one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubNo", DbType="Decimal(4,0) NOT NULL")]
		public decimal SubNo
		{
			get
			{
				return this._SubNo;
			}
			set
			{
				if ((this._SubNo != value))
				{
					this._SubNo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubName", DbType="VarChar(30)")]
		public string SubName
		{
			get
			{
				return this._SubName;
			}
			set
			{
				if ((this._SubName != value))
				{
					this._SubName = value;
				}
			}
		}

		/// <summary>
		/// SubValue maps a NOT NULL VarChar(5000) column, so null must not reach the database, and
		/// a C# string, unlike the column, has no 5000-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubValue", CanBeNull=false, DbType="VarChar(5000) NOT NULL")]
		public string SubValue
		{
			get
			{
				return this._SubValue;
			}
			set
			{
				if ((this._SubValue != value))
				{
					this._SubValue = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubComment", DbType="VarChar(30)")]
		public string SubComment
		{
			get
			{
				return this._SubComment;
			}
			set
			{
				if ((this._SubComment != value))
				{
					this._SubComment = value;
				}
			}
		}
	}
}
