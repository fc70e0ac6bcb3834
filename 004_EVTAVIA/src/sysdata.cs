/*
 * Maps rows of dbo.sysdata to objects for LINQ to SQL; each row pairs a numeric SubNo and a short
 * SubName with a long text SubValue and a short comment.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sysdata")]
	public class sysdata
	{
		private decimal _SubNo;

		private string _SubName;

		private string _SubValue;

		private string _SubComment;

		public sysdata()
		{
		}

		/// <summary>
		/// Decimal(10,0) holds whole numbers of up to ten digits, and because the property is a
		/// non-nullable decimal, an unset SubNo is written as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubNo", DbType="Decimal(10,0) NOT NULL")]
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
		/// CanBeNull=false matches the NOT NULL column, so SubValue needs a non-null value before a
		/// row is written.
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
