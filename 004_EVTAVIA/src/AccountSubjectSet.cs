/*
 * Maps each row of the dbo.AccountSubjectSet table to an object through LINQ to SQL attributes,
 * with one property per column whose setter writes its backing field only when the new value
 * differs.
 */
#pragma warning disable 1591

namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccountSubjectSet")]
	public class AccountSubjectSet
	{
		
		private string _SoftType;
		
		private string _ATypeID;
		
		private string _SubjectCode;
		
		private char _J_D;
		
		public AccountSubjectSet()
		{
		}
		
		/// <summary>
		/// Storage makes LINQ to SQL fill _SoftType directly when it reads rows, and
		/// CanBeNull=false matches the NOT NULL column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoftType", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SoftType
		{
			get
			{
				return this._SoftType;
			}
			set
			{
				if ((this._SoftType != value))
				{
					this._SoftType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ATypeID
		{
			get
			{
				return this._ATypeID;
			}
			set
			{
				if ((this._ATypeID != value))
				{
					this._ATypeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectCode", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string SubjectCode
		{
			get
			{
				return this._SubjectCode;
			}
			set
			{
				if ((this._SubjectCode != value))
				{
					this._SubjectCode = value;
				}
			}
		}
		
		/// <summary>
		/// Name ties this property to the J_D column even though the property is called
		/// DebitCredit, and Storage lets LINQ to SQL write _J_D directly without going through the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="J_D", Storage="_J_D", DbType="Char(1) NOT NULL")]
		public char DebitCredit
		{
			get
			{
				return this._J_D;
			}
			set
			{
				if ((this._J_D != value))
				{
					this._J_D = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
