/*
 * Maps rows of the dbo.BillName table to objects for LINQ to SQL, with each property backed by the
 * private field named in its ColumnAttribute Storage. A DataContext fills those fields directly
 * when it reads rows, and callers then read or set the properties. No column is marked as a
 * primary key, so the context can query these rows but cannot track them for updates or deletes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BillName")]
	public class BillName
	{
		
		private decimal _Billtype;
		
		private string _BillName1;
		
		private string _Billtypes;
		
		private string _BillNames;
		
		private System.Nullable<int> _SortId;
		
		private string _detailTable;
		
		public BillName()
		{
		}
		
		/// <summary>
		/// Decimal(4,0) holds only whole numbers of up to four digits, from -9999 to 9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Billtype", DbType="Decimal(4,0) NOT NULL")]
		public decimal Billtype
		{
			get
			{
				return this._Billtype;
			}
			set
			{
				if ((this._Billtype != value))
				{
					this._Billtype = value;
				}
			}
		}
		
		/// <summary>
		/// A C# member cannot share its enclosing type's name, so the property is BillName1 and
		/// Name maps it back to the BillName column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillName1", Name="BillName", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string BillName1
		{
			get
			{
				return this._BillName1;
			}
			set
			{
				if ((this._BillName1 != value))
				{
					this._BillName1 = value;
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed width, so shorter values come back padded with trailing spaces; for
		/// example, "AB" is read as "AB" followed by eight spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Billtypes", DbType="Char(10) NOT NULL", CanBeNull=false)]
		public string Billtypes
		{
			get
			{
				return this._Billtypes;
			}
			set
			{
				if ((this._Billtypes != value))
				{
					this._Billtypes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNames", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string BillNames
		{
			get
			{
				return this._BillNames;
			}
			set
			{
				if ((this._BillNames != value))
				{
					this._BillNames = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortId", DbType="Int")]
		public System.Nullable<int> SortId
		{
			get
			{
				return this._SortId;
			}
			set
			{
				if ((this._SortId != value))
				{
					this._SortId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_detailTable", DbType="VarChar(100)")]
		public string detailTable
		{
			get
			{
				return this._detailTable;
			}
			set
			{
				if ((this._detailTable != value))
				{
					this._detailTable = value;
				}
			}
		}
	}
}
