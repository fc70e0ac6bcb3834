/*
 * Maps rows of the dbo.LoginUserCol table to objects for LINQ to SQL, which reads and writes each
 * column through the private field named in the Storage setting. The class has no logic beyond
 * property setters that store a value only when it differs from the current one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Microsoft.VisualBasic.CompilerServices;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.Table(Name="dbo.LoginUserCol")]
	public class LoginUserCol
	{
		private string _ETypeID;
		private string _BillType;
		private string _ColDataField;
		private char _Display;
		public LoginUserCol()
		{
		}
		[global::System.Data.Linq.Mapping.Column(CanBeNull=false, Storage="_ETypeID", DbType="VarChar(50) NOT NULL")]
		public string ETypeID
		{
			get
			{
				return this._ETypeID;
			}
			set
			{
				// CompareString with false does an ordinal comparison and treats null and "" as
				// equal. So assigning "" while the field is null leaves it null, and the reverse
				// leaves "" in place.
				if ((Operators.CompareString(this._ETypeID, value, false) != 0))
				{
					this._ETypeID = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.Column(CanBeNull=false, Storage="_BillType", DbType="VarChar(50) NOT NULL")]
		public string BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((Operators.CompareString(this._BillType, value, false) != 0))
				{
					this._BillType = value;
				}
			}
		}
		[global::System.Data.Linq.Mapping.Column(CanBeNull=false, Storage="_ColDataField", DbType="VarChar(200) NOT NULL")]
		public string ColDataField
		{
			get
			{
				return this._ColDataField;
			}
			set
			{
				if ((Operators.CompareString(this._ColDataField, value, false) != 0))
				{
					this._ColDataField = value;
				}
			}
		}
		/// <summary>
		/// Display is a char, a value type, so CanBeNull is not set here. A fresh instance holds
		/// '\0' until a value is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage="_Display", DbType="Char(1) NOT NULL")]
		public char Display
		{
			get
			{
				return this._Display;
			}
			set
			{
				if ((this._Display != value))
				{
					this._Display = value;
				}
			}
		}
	}
}
