/*
 * Maps four SQL Server tables to plain classes that LINQ to SQL fills row by row from query
 * results. Three of the classes share one shape: a nullable integer ID of their own, a
 * DetailTimeID and two Decimal(18,2) amounts. DigitConfiguration instead holds per-item naming and
 * numeric settings. No class marks a column as primary key or raises change notifications, so they
 * serve reads, and LINQ to SQL refuses to insert, update or delete rows of a mapped type without a
 * primary key. Every setter assigns only when the new value differs, and nothing else happens on
 * change.
 */
namespace EVTAVIA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Rows of dbo.DetailDtypeSaleplan; the two sibling classes below repeat this layout with
	/// another ID column and table name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetailDtypeSaleplan")]
	public class DetailDtypeSaleplan
	{
		
		/// <summary>
		/// Every column is nullable, so a database NULL comes back as a null value rather than
		/// zero.
		/// </summary>
		private System.Nullable<int> _DtypeSaleplanID;
		
		private System.Nullable<int> _DetailTimeID;
		
		private System.Nullable<decimal> _RatingValue;
		
		private System.Nullable<decimal> _PlanValue;
		
		public DetailDtypeSaleplan()
		{
		}
		
		/// <summary>
		/// Storage names the private field, so LINQ to SQL writes fetched values straight into it
		/// without going through the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtypeSaleplanID", DbType="Int")]
		public System.Nullable<int> DtypeSaleplanID
		{
			get
			{
				return this._DtypeSaleplanID;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against null counts as equal and skips
				// the write, while null against 5 counts as different and assigns.
				if ((this._DtypeSaleplanID != value))
				{
					this._DtypeSaleplanID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailTimeID", DbType="Int")]
		public System.Nullable<int> DetailTimeID
		{
			get
			{
				return this._DetailTimeID;
			}
			set
			{
				if ((this._DetailTimeID != value))
				{
					this._DetailTimeID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two places after the point, so SQL Server would store a written
		/// value of 1234.567 as 1234.57.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingValue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> RatingValue
		{
			get
			{
				return this._RatingValue;
			}
			set
			{
				if ((this._RatingValue != value))
				{
					this._RatingValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanValue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PlanValue
		{
			get
			{
				return this._PlanValue;
			}
			set
			{
				if ((this._PlanValue != value))
				{
					this._PlanValue = value;
				}
			}
		}
	}

	/// <summary>
	/// Same shape as DetailDtypeSaleplan, keyed by EtypeSaleplanID and mapped to
	/// dbo.DetailEtypeSaleplan.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetailEtypeSaleplan")]
	public class DetailEtypeSaleplan
	{
		
		private System.Nullable<int> _EtypeSaleplanID;
		
		private System.Nullable<int> _DetailTimeID;
		
		private System.Nullable<decimal> _RatingValue;
		
		private System.Nullable<decimal> _PlanValue;
		
		public DetailEtypeSaleplan()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EtypeSaleplanID", DbType="Int")]
		public System.Nullable<int> EtypeSaleplanID
		{
			get
			{
				return this._EtypeSaleplanID;
			}
			set
			{
				if ((this._EtypeSaleplanID != value))
				{
					this._EtypeSaleplanID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailTimeID", DbType="Int")]
		public System.Nullable<int> DetailTimeID
		{
			get
			{
				return this._DetailTimeID;
			}
			set
			{
				if ((this._DetailTimeID != value))
				{
					this._DetailTimeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingValue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> RatingValue
		{
			get
			{
				return this._RatingValue;
			}
			set
			{
				if ((this._RatingValue != value))
				{
					this._RatingValue = value;
				}
			}
		}
		
		/// <summary>
		/// Like RatingValue, this amount is held to two decimal places by the column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanValue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PlanValue
		{
			get
			{
				return this._PlanValue;
			}
			set
			{
				if ((this._PlanValue != value))
				{
					this._PlanValue = value;
				}
			}
		}
	}

	/// <summary>
	/// Same shape again, keyed by StypeSaleplanID and mapped to dbo.DetailStypeSaleplan.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DetailStypeSaleplan")]
	public class DetailStypeSaleplan
	{
		
		private System.Nullable<int> _StypeSaleplanID;
		
		private System.Nullable<int> _DetailTimeID;
		
		private System.Nullable<decimal> _RatingValue;
		
		private System.Nullable<decimal> _PlanValue;
		
		public DetailStypeSaleplan()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeSaleplanID", DbType="Int")]
		public System.Nullable<int> StypeSaleplanID
		{
			get
			{
				return this._StypeSaleplanID;
			}
			set
			{
				if ((this._StypeSaleplanID != value))
				{
					this._StypeSaleplanID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailTimeID", DbType="Int")]
		public System.Nullable<int> DetailTimeID
		{
			get
			{
				return this._DetailTimeID;
			}
			set
			{
				if ((this._DetailTimeID != value))
				{
					this._DetailTimeID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingValue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> RatingValue
		{
			get
			{
				return this._RatingValue;
			}
			set
			{
				if ((this._RatingValue != value))
				{
					this._RatingValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanValue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PlanValue
		{
			// Reads return whatever LINQ to SQL placed in the field, including null for a NULL
			// column.
			get
			{
				return this._PlanValue;
			}
			set
			{
				if ((this._PlanValue != value))
				{
					this._PlanValue = value;
				}
			}
		}
	}

	/// <summary>
	/// One row per item, pairing ItemId and ItemName with a DisplayName and the DecimalDigit and
	/// NumberFormat integers.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DigitConfiguration")]
	public class DigitConfiguration
	{
		
		private System.Nullable<int> _ItemId;
		
		private string _ItemName;
		
		private string _DisplayName;
		
		private System.Nullable<int> _DecimalDigit;
		
		private System.Nullable<int> _NumberFormat;
		
		public DigitConfiguration()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", DbType="Int")]
		public System.Nullable<int> ItemId
		{
			get
			{
				return this._ItemId;
			}
			set
			{
				if ((this._ItemId != value))
				{
					this._ItemId = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) caps the text at twenty characters on the database side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="VarChar(20)")]
		public string ItemName
		{
			get
			{
				return this._ItemName;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string leaves
				// the field untouched.
				if ((this._ItemName != value))
				{
					this._ItemName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayName", DbType="VarChar(20)")]
		public string DisplayName
		{
			get
			{
				return this._DisplayName;
			}
			set
			{
				if ((this._DisplayName != value))
				{
					this._DisplayName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimalDigit", DbType="Int")]
		public System.Nullable<int> DecimalDigit
		{
			get
			{
				return this._DecimalDigit;
			}
			set
			{
				if ((this._DecimalDigit != value))
				{
					this._DecimalDigit = value;
				}
			}
		}
		
		/// <summary>
		/// NumberFormat is only an integer here; nothing in these classes turns it into a format
		/// string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberFormat", DbType="Int")]
		public System.Nullable<int> NumberFormat
		{
			get
			{
				return this._NumberFormat;
			}
			set
			{
				if ((this._NumberFormat != value))
				{
					this._NumberFormat = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
