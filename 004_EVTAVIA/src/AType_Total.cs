/*
 * Maps rows of the dbo.AType_Total table to plain objects, which LINQ to SQL fills and reads
 * through the private fields named in each Storage attribute. Each setter stores a value only when
 * it differs from the current one and raises no change notification, so the class just holds
 * column data.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AType_Total")]
	public class AType_Total
	{
		private string _ATypeID;

		private string _STypeID;

		private System.Nullable<decimal> _Total00;

		private System.Nullable<decimal> _Total;

		private System.Nullable<int> _CID;

		private System.Nullable<decimal> _Ntotal00;

		private System.Nullable<decimal> _Ntotal;

		public AType_Total()
		{
		}
		
		/// <summary>
		/// CanBeNull is false and the column is NOT NULL, so ATypeID is the only column this
		/// mapping treats as required; every other column accepts null.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", DbType="VarChar(50)")]
		public string STypeID
		{
			get
			{
				return this._STypeID;
			}
			set
			{
				if ((this._STypeID != value))
				{
					this._STypeID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(24,10) keeps 10 digits after the point and up to 14 before it, so
		/// 12345678901234.0123456789 fits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total00", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Total00
		{
			get
			{
				return this._Total00;
			}
			set
			{
				// On nullable fields, null compared with null counts as equal, so setting null
				// over null leaves the field untouched.
				if ((this._Total00 != value))
				{
					this._Total00 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}
		

		/// <summary>
		/// The Name setting maps the SQL column CID to the property CategoryId, so C# queries use
		/// CategoryId while the table column stays CID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CID", Storage="_CID", DbType="Int")]
		public System.Nullable<int> CategoryId
		{
			get
			{
				return this._CID;
			}
			set
			{
				if ((this._CID != value))
				{
					this._CID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ntotal00", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Ntotal00
		{
			get
			{
				return this._Ntotal00;
			}
			set
			{
				if ((this._Ntotal00 != value))
				{
					this._Ntotal00 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ntotal", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Ntotal
		{
			get
			{
				return this._Ntotal;
			}
			set
			{
				if ((this._Ntotal != value))
				{
					this._Ntotal = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
