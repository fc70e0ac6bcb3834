/*
 * Maps rows of dbo.TaxInfo through LINQ to SQL attributes: an identity TaxID, code and name text,
 * a nullable integer TaxType, a nullable decimal Tax and free text fields. Rows read from the
 * database fill the Storage fields directly. The setters assign only when the value changes, and
 * they notify nothing.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaxInfo")]
	public class TaxInfo
	{
		private int _TaxID;

		private string _UserCode;

		private string _FullName;

		private System.Nullable<int> _TaxType;

		private System.Nullable<decimal> _Tax;

		private string _Comment;

		private string _PyCode;

		public TaxInfo()
		{
		}

		/// <summary>
		/// TaxID comes from the database identity, and AutoSync.Always copies the generated number
		/// back after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int TaxID
		{
			get
			{
				return this._TaxID;
			}
			set
			{
				if ((this._TaxID != value))
				{
					this._TaxID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200)")]
		public string UserCode
		{
			get
			{
				return this._UserCode;
			}
			set
			{
				if ((this._UserCode != value))
				{
					this._UserCode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxType", DbType="Int")]
		public System.Nullable<int> TaxType
		{
			get
			{
				return this._TaxType;
			}
			set
			{
				if ((this._TaxType != value))
				{
					this._TaxType = value;
				}
			}
		}

		/// <summary>
		/// Decimal(24,10) keeps ten digits after the point and up to fourteen before it, and SQL
		/// Server rounds extra fractional digits on write, so 0.12345678901 is stored as
		/// 0.1234567890.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Decimal(24,10)")]
		public System.Nullable<decimal> Tax
		{
			get
			{
				return this._Tax;
			}
			set
			{
				// Decimal comparison is by numeric value, so 0.1 and 0.10 count as equal and leave
				// the field unchanged.
				if ((this._Tax != value))
				{
					this._Tax = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(500)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this._Comment = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PyCode", DbType="VarChar(100)")]
		public string PyCode
		{
			get
			{
				return this._PyCode;
			}
			set
			{
				if ((this._PyCode != value))
				{
					this._PyCode = value;
				}
			}
		}
	}
}
