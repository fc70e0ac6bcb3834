/*
 * Maps each row of the dbo.IniBType_ArApTotal table to one object through LINQ to SQL attribute
 * mapping, so a DataContext query over this type yields one instance per row. When rows are
 * loaded, the runtime writes each column straight into the private field named by its Storage
 * setting rather than calling the property setter. The properties are plain get/set wrappers over
 * those fields, with no change notification and no validation. Four strings and one int are
 * required columns; the other sixteen are nullable decimals.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.Linq;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Linq.Expressions;
namespace EVTAVIA
{
/// <summary>
/// No ColumnAttribute here sets IsPrimaryKey, so LINQ to SQL gives this type no identity: it can be
/// queried, but inserts, updates and deletes through SubmitChanges raise an error instead of
/// writing.
/// </summary>
[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IniBType_ArApTotal")]
public class IniBType_ArApTotal
{
	/// <summary>
	/// LINQ to SQL fills these fields directly while loading rows, so logic later added to a setter
	/// does not run for loaded data.
	/// </summary>
	private string _STypeID;
	
	private string _BTypeID;
	
	private string _DTypeId;
	
	private string _ETypeId;
	
	/// <summary>
	/// Nullable because the Decimal(24,10) columns allow NULL; a NULL column arrives as null rather
	/// than zero, so any sum over these values must handle null explicitly.
	/// </summary>
	private System.Nullable<decimal> _ARTotal00;
	
	private System.Nullable<decimal> _APTotal00;
	
	private System.Nullable<decimal> _YSTotal00;
	
	private System.Nullable<decimal> _YFTotal00;
	
	private System.Nullable<decimal> _nARTotal00;
	
	private System.Nullable<decimal> _nAPTotal00;
	
	private System.Nullable<decimal> _nYSTotal00;
	
	private System.Nullable<decimal> _nYFTotal00;
	
	/// <summary>
	/// Non-nullable to match Int NOT NULL; it holds 0 on a freshly constructed instance until a
	/// value is assigned or loaded.
	/// </summary>
	private int _CID;
	
	private System.Nullable<decimal> _GRIRTotal;
	
	private System.Nullable<decimal> _NGRIRTotal;
	
	private System.Nullable<decimal> _GRIRTotal00;
	
	private System.Nullable<decimal> _NGRIRTotal00;
	
	private System.Nullable<decimal> _FCTotal;
	
	private System.Nullable<decimal> _NFCTotal;
	
	private System.Nullable<decimal> _FCTotal00;
	
	private System.Nullable<decimal> _NFCTotal00;

	/// <summary>
	/// LINQ to SQL needs this parameterless constructor to create instances before filling their
	/// fields; each field starts as null, or 0 for _CID.
	/// </summary>
	public IniBType_ArApTotal()
	{
	}

	/// <summary>
	/// VarChar(50) NOT NULL with CanBeNull=false means the mapping expects a non-null string of at
	/// most 50 characters, yet the setter checks neither null nor length.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
	public string STypeID
	{
		get
		{
			return this._STypeID;
		}
		set
		{
			// The guard skips an unchanged value; string != compares content, so assigning an
			// equal string keeps the reference already stored.
			if ((this._STypeID != value))
			{
				this._STypeID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
	public string BTypeID
	{
		get
		{
			return this._BTypeID;
		}
		set
		{
			if ((this._BTypeID != value))
			{
				this._BTypeID = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DTypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
	public string DTypeId
	{
		get
		{
			return this._DTypeId;
		}
		set
		{
			if ((this._DTypeId != value))
			{
				this._DTypeId = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeId", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
	public string ETypeId
	{
		get
		{
			return this._ETypeId;
		}
		set
		{
			if ((this._ETypeId != value))
			{
				this._ETypeId = value;
			}
		}
	}
	
	/// <summary>
	/// Decimal(24,10) holds 14 digits before the point and 10 after, so the largest value is
	/// 99999999999999.9999999999, which a C# decimal can always represent.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ARTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> ARTotal00
	{
		get
		{
			return this._ARTotal00;
		}
		set
		{
			// The lifted != treats two nulls as equal and null versus any number as different:
			// null to 0m assigns, but 0m to 0.00m does not, since decimal equality ignores
			// trailing zeros.
			if ((this._ARTotal00 != value))
			{
				this._ARTotal00 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> APTotal00
	{
		get
		{
			return this._APTotal00;
		}
		set
		{
			if ((this._APTotal00 != value))
			{
				this._APTotal00 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YSTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> YSTotal00
	{
		get
		{
			return this._YSTotal00;
		}
		set
		{
			if ((this._YSTotal00 != value))
			{
				this._YSTotal00 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YFTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> YFTotal00
	{
		get
		{
			return this._YFTotal00;
		}
		set
		{
			if ((this._YFTotal00 != value))
			{
				this._YFTotal00 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nARTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> nARTotal00
	{
		get
		{
			return this._nARTotal00;
		}
		set
		{
			if ((this._nARTotal00 != value))
			{
				this._nARTotal00 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nAPTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> nAPTotal00
	{
		get
		{
			return this._nAPTotal00;
		}
		set
		{
			if ((this._nAPTotal00 != value))
			{
				this._nAPTotal00 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nYSTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> nYSTotal00
	{
		get
		{
			return this._nYSTotal00;
		}
		set
		{
			if ((this._nYSTotal00 != value))
			{
				this._nYSTotal00 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nYFTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> nYFTotal00
	{
		get
		{
			return this._nYFTotal00;
		}
		set
		{
			if ((this._nYFTotal00 != value))
			{
				this._nYFTotal00 = value;
			}
		}
	}
	
	/// <summary>
	/// Mapped as a plain column, not as a key or an association to another table.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CID", DbType="Int NOT NULL")]
	public int CID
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
	
	/// <summary>
	/// Each of these decimal properties maps to its own column; none is computed from another in
	/// this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRIRTotal", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> GRIRTotal
	{
		get
		{
			return this._GRIRTotal;
		}
		set
		{
			if ((this._GRIRTotal != value))
			{
				this._GRIRTotal = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGRIRTotal", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> NGRIRTotal
	{
		get
		{
			return this._NGRIRTotal;
		}
		set
		{
			if ((this._NGRIRTotal != value))
			{
				this._NGRIRTotal = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRIRTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> GRIRTotal00
	{
		get
		{
			return this._GRIRTotal00;
		}
		set
		{
			if ((this._GRIRTotal00 != value))
			{
				this._GRIRTotal00 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NGRIRTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> NGRIRTotal00
	{
		get
		{
			return this._NGRIRTotal00;
		}
		set
		{
			if ((this._NGRIRTotal00 != value))
			{
				this._NGRIRTotal00 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCTotal", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> FCTotal
	{
		get
		{
			return this._FCTotal;
		}
		set
		{
			if ((this._FCTotal != value))
			{
				this._FCTotal = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NFCTotal", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> NFCTotal
	{
		get
		{
			return this._NFCTotal;
		}
		set
		{
			if ((this._NFCTotal != value))
			{
				this._NFCTotal = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> FCTotal00
	{
		get
		{
			return this._FCTotal00;
		}
		set
		{
			if ((this._FCTotal00 != value))
			{
				this._FCTotal00 = value;
			}
		}
	}
	
	/// <summary>
	/// Adding a column means adding a field plus a property whose Storage string names that field
	/// exactly, because LINQ to SQL looks the field up by name when it builds the mapping.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NFCTotal00", DbType="Decimal(24,10)")]
	public System.Nullable<decimal> NFCTotal00
	{
		get
		{
			return this._NFCTotal00;
		}
		set
		{
			if ((this._NFCTotal00 != value))
			{
				this._NFCTotal00 = value;
			}
		}
	}
}
}
#pragma warning restore 1591
