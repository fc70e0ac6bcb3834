/*
 * Maps rows of the dbo.Custom_BillDetails table to objects through LINQ to SQL attribute mapping.
 * Each private field backs one public property. The Column attribute on that property gives the
 * SQL column, its type, and through Storage the field that LINQ to SQL reads and writes directly,
 * so loading rows bypasses the setters. There are 35 mapped columns: three integer ones, and 32
 * SysDiy columns exposed as 21 text, 10 decimal and 1 date property. Setters only assign when the
 * value actually differs, and they do nothing else.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// No member carries IsPrimaryKey. LINQ to SQL therefore can query this table, but it refuses
	/// to insert, update or delete through it.
	/// </summary>
	[Table(Name = "dbo.Custom_BillDetails")]
	public class Custom_BillDetails
	{
		/// <summary>
		/// This field and the ones below are the Storage targets named in the Column attributes, so
		/// query results land here without passing through the property setters.
		/// </summary>
		private int? _BillId;

		private int? _Detailid;

		private int? _BillType;

		/// <summary>
		/// The text fields map to VarChar(500). Nothing in this class checks length, so the 500
		/// limit exists only in the mapping and the database.
		/// </summary>
		private string _SysDiy1;

		private string _SysDiy2;

		private string _SysDiy3;

		private string _SysDiy4;

		private string _SysDiy5;

		/// <summary>
		/// The amount fields map to Decimal(24,10), which allows 14 digits before the point and 10
		/// after it, for example 12345678901234.0123456789.
		/// </summary>
		private decimal? _SysDiy6;

		private decimal? _SysDiy7;

		private decimal? _SysDiy8;

		private decimal? _SysDiy9;

		private decimal? _SysDiy10;

		private string _SysDiy11;

		private string _SysDiy12;

		private string _SysDiy13;

		private string _SysDiy14;

		private string _SysDiy15;

		private string _SysDiy16;

		private string _SysDiy17;

		private string _SysDiy18;

		private string _SysDiy19;

		private string _SysDiy20;

		private string _SysDiy21;

		private string _SysDiy22;

		private string _SysDiy23;

		private string _SysDiy24;

		private string _SysDiy25;

		private string _SysDiy26;

		private decimal? _SysDiy27;

		private decimal? _SysDiy28;

		private decimal? _SysDiy29;

		private decimal? _SysDiy30;

		private decimal? _SysDiy31;

		/// <summary>
		/// The only date field. Its property has no setter, so outside code can only read it, and
		/// it gets its value when LINQ to SQL fills it through Storage.
		/// </summary>
		private DateTime? _SysDiy32;

		/// <summary>
		/// With no Name given, the column name is taken from the property name, so this binds to a
		/// column called BillId.
		/// </summary>
		[Column(Storage = "_BillId", DbType = "Int")]
		public int? BillId
		{
			get
			{
				return _BillId;
			}
			set
			{
				int? billId = _BillId;
				int? nullable = value;
				// Assigns when either the underlying numbers differ or exactly one side is null.
				// Going from null to 0 gives 0 == 0 from GetValueOrDefault, but HasValue differs,
				// so the write happens. Going from 5 to 5 skips it.
				if (billId.GetValueOrDefault() != nullable.GetValueOrDefault() || billId.HasValue != nullable.HasValue)
				{
					_BillId = value;
				}
			}
		}

		/// <summary>
		/// The column name follows the property name as written, with a lowercase i in Detailid.
		/// </summary>
		[Column(Storage = "_Detailid", DbType = "Int")]
		public int? Detailid
		{
			get
			{
				return _Detailid;
			}
			set
			{
				int? detailid = _Detailid;
				int? nullable = value;
				// Same null-aware comparison as BillId. Null and 0 count as different.
				if (detailid.GetValueOrDefault() != nullable.GetValueOrDefault() || detailid.HasValue != nullable.HasValue)
				{
					_Detailid = value;
				}
			}
		}

		/// <summary>
		/// A third nullable integer column with the same mapping pattern; the class gives no
		/// meaning to its values.
		/// </summary>
		[Column(Storage = "_BillType", DbType = "Int")]
		public int? BillType
		{
			get
			{
				return _BillType;
			}
			set
			{
				int? billType = _BillType;
				int? nullable = value;
				// Null-aware change check, as for BillId.
				if (billType.GetValueOrDefault() != nullable.GetValueOrDefault() || billType.HasValue != nullable.HasValue)
				{
					_BillType = value;
				}
			}
		}

		/// <summary>
		/// Name maps the property to column SysDiy1, so LINQ queries that use CustomText1 are
		/// translated to SysDiy1 in SQL. The property number always matches the column number.
		/// </summary>
		[Column(Name = "SysDiy1", Storage = "_SysDiy1", DbType = "VarChar(500)")]
		public string CustomText1
		{
			get
			{
				return _SysDiy1;
			}
			set
			{
				// String != compares contents, not references. Null and an empty string count as
				// different, so switching between them does assign.
				if (_SysDiy1 != value)
				{
					_SysDiy1 = value;
				}
			}
		}

		[Column(Name = "SysDiy2", Storage = "_SysDiy2", DbType = "VarChar(500)")]
		public string CustomText2
		{
			get
			{
				return _SysDiy2;
			}
			set
			{
				if (_SysDiy2 != value)
				{
					_SysDiy2 = value;
				}
			}
		}

		[Column(Name = "SysDiy3", Storage = "_SysDiy3", DbType = "VarChar(500)")]
		public string CustomText3
		{
			get
			{
				return _SysDiy3;
			}
			set
			{
				if (_SysDiy3 != value)
				{
					_SysDiy3 = value;
				}
			}
		}

		[Column(Name = "SysDiy4", Storage = "_SysDiy4", DbType = "VarChar(500)")]
		public string CustomText4
		{
			get
			{
				return _SysDiy4;
			}
			set
			{
				if (_SysDiy4 != value)
				{
					_SysDiy4 = value;
				}
			}
		}

		[Column(Name = "SysDiy5", Storage = "_SysDiy5", DbType = "VarChar(500)")]
		public string CustomText5
		{
			get
			{
				return _SysDiy5;
			}
			set
			{
				if (_SysDiy5 != value)
				{
					_SysDiy5 = value;
				}
			}
		}

		/// <summary>
		/// The first of the decimal columns, SysDiy6 through SysDiy10. Text columns then resume at
		/// 11.
		/// </summary>
		[Column(Name = "SysDiy6", Storage = "_SysDiy6", DbType = "Decimal(24,10)")]
		public decimal? CustomAmount6
		{
			get
			{
				return _SysDiy6;
			}
			set
			{
				decimal? sysDiy = _SysDiy6;
				decimal? nullable = value;
				// Decimal equality ignores scale, so 1.0m and 1.00m compare equal. Setting 1.00m
				// over a stored 1.0m therefore keeps the old value and its scale.
				if (sysDiy.GetValueOrDefault() != nullable.GetValueOrDefault() || sysDiy.HasValue != nullable.HasValue)
				{
					_SysDiy6 = value;
				}
			}
		}

		[Column(Name = "SysDiy7", Storage = "_SysDiy7", DbType = "Decimal(24,10)")]
		public decimal? CustomAmount7
		{
			get
			{
				return _SysDiy7;
			}
			set
			{
				decimal? sysDiy = _SysDiy7;
				decimal? nullable = value;
				if (sysDiy.GetValueOrDefault() != nullable.GetValueOrDefault() || sysDiy.HasValue != nullable.HasValue)
				{
					_SysDiy7 = value;
				}
			}
		}

		[Column(Name = "SysDiy8", Storage = "_SysDiy8", DbType = "Decimal(24,10)")]
		public decimal? CustomAmount8
		{
			get
			{
				return _SysDiy8;
			}
			set
			{
				decimal? sysDiy = _SysDiy8;
				decimal? nullable = value;
				if (sysDiy.GetValueOrDefault() != nullable.GetValueOrDefault() || sysDiy.HasValue != nullable.HasValue)
				{
					_SysDiy8 = value;
				}
			}
		}

		[Column(Name = "SysDiy9", Storage = "_SysDiy9", DbType = "Decimal(24,10)")]
		public decimal? CustomAmount9
		{
			get
			{
				return _SysDiy9;
			}
			set
			{
				decimal? sysDiy = _SysDiy9;
				decimal? nullable = value;
				if (sysDiy.GetValueOrDefault() != nullable.GetValueOrDefault() || sysDiy.HasValue != nullable.HasValue)
				{
					_SysDiy9 = value;
				}
			}
		}

		[Column(Name = "SysDiy10", Storage = "_SysDiy10", DbType = "Decimal(24,10)")]
		public decimal? CustomAmount10
		{
			get
			{
				return _SysDiy10;
			}
			set
			{
				decimal? sysDiy = _SysDiy10;
				decimal? nullable = value;
				if (sysDiy.GetValueOrDefault() != nullable.GetValueOrDefault() || sysDiy.HasValue != nullable.HasValue)
				{
					_SysDiy10 = value;
				}
			}
		}

		/// <summary>
		/// Text numbering resumes at 11 after the amount block ends at 10, so properties 11 through
		/// 26 are strings.
		/// </summary>
		[Column(Name = "SysDiy11", Storage = "_SysDiy11", DbType = "VarChar(500)")]
		public string CustomText11
		{
			get
			{
				return _SysDiy11;
			}
			set
			{
				// Content comparison, as in CustomText1.
				if (_SysDiy11 != value)
				{
					_SysDiy11 = value;
				}
			}
		}

		[Column(Name = "SysDiy12", Storage = "_SysDiy12", DbType = "VarChar(500)")]
		public string CustomText12
		{
			get
			{
				return _SysDiy12;
			}
			set
			{
				if (_SysDiy12 != value)
				{
					_SysDiy12 = value;
				}
			}
		}

		[Column(Name = "SysDiy13", Storage = "_SysDiy13", DbType = "VarChar(500)")]
		public string CustomText13
		{
			get
			{
				return _SysDiy13;
			}
			set
			{
				if (_SysDiy13 != value)
				{
					_SysDiy13 = value;
				}
			}
		}

		[Column(Name = "SysDiy14", Storage = "_SysDiy14", DbType = "VarChar(500)")]
		public string CustomText14
		{
			get
			{
				return _SysDiy14;
			}
			set
			{
				if (_SysDiy14 != value)
				{
					_SysDiy14 = value;
				}
			}
		}

		[Column(Name = "SysDiy15", Storage = "_SysDiy15", DbType = "VarChar(500)")]
		public string CustomText15
		{
			get
			{
				return _SysDiy15;
			}
			set
			{
				if (_SysDiy15 != value)
				{
					_SysDiy15 = value;
				}
			}
		}

		[Column(Name = "SysDiy16", Storage = "_SysDiy16", DbType = "VarChar(500)")]
		public string CustomText16
		{
			get
			{
				return _SysDiy16;
			}
			set
			{
				if (_SysDiy16 != value)
				{
					_SysDiy16 = value;
				}
			}
		}

		[Column(Name = "SysDiy17", Storage = "_SysDiy17", DbType = "VarChar(500)")]
		public string CustomText17
		{
			get
			{
				return _SysDiy17;
			}
			set
			{
				if (_SysDiy17 != value)
				{
					_SysDiy17 = value;
				}
			}
		}

		[Column(Name = "SysDiy18", Storage = "_SysDiy18", DbType = "VarChar(500)")]
		public string CustomText18
		{
			get
			{
				return _SysDiy18;
			}
			set
			{
				if (_SysDiy18 != value)
				{
					_SysDiy18 = value;
				}
			}
		}

		[Column(Name = "SysDiy19", Storage = "_SysDiy19", DbType = "VarChar(500)")]
		public string CustomText19
		{
			get
			{
				return _SysDiy19;
			}
			set
			{
				if (_SysDiy19 != value)
				{
					_SysDiy19 = value;
				}
			}
		}

		[Column(Name = "SysDiy20", Storage = "_SysDiy20", DbType = "VarChar(500)")]
		public string CustomText20
		{
			get
			{
				return _SysDiy20;
			}
			set
			{
				if (_SysDiy20 != value)
				{
					_SysDiy20 = value;
				}
			}
		}

		[Column(Name = "SysDiy21", Storage = "_SysDiy21", DbType = "VarChar(500)")]
		public string CustomText21
		{
			get
			{
				return _SysDiy21;
			}
			set
			{
				if (_SysDiy21 != value)
				{
					_SysDiy21 = value;
				}
			}
		}

		[Column(Name = "SysDiy22", Storage = "_SysDiy22", DbType = "VarChar(500)")]
		public string CustomText22
		{
			get
			{
				return _SysDiy22;
			}
			set
			{
				if (_SysDiy22 != value)
				{
					_SysDiy22 = value;
				}
			}
		}

		[Column(Name = "SysDiy23", Storage = "_SysDiy23", DbType = "VarChar(500)")]
		public string CustomText23
		{
			get
			{
				return _SysDiy23;
			}
			set
			{
				if (_SysDiy23 != value)
				{
					_SysDiy23 = value;
				}
			}
		}

		[Column(Name = "SysDiy24", Storage = "_SysDiy24", DbType = "VarChar(500)")]
		public string CustomText24
		{
			get
			{
				return _SysDiy24;
			}
			set
			{
				if (_SysDiy24 != value)
				{
					_SysDiy24 = value;
				}
			}
		}

		[Column(Name = "SysDiy25", Storage = "_SysDiy25", DbType = "VarChar(500)")]
		public string CustomText25
		{
			get
			{
				return _SysDiy25;
			}
			set
			{
				if (_SysDiy25 != value)
				{
					_SysDiy25 = value;
				}
			}
		}

		[Column(Name = "SysDiy26", Storage = "_SysDiy26", DbType = "VarChar(500)")]
		public string CustomText26
		{
			get
			{
				return _SysDiy26;
			}
			set
			{
				if (_SysDiy26 != value)
				{
					_SysDiy26 = value;
				}
			}
		}

		/// <summary>
		/// Amounts resume at 27 after text column 26 and run through 31.
		/// </summary>
		[Column(Name = "SysDiy27", Storage = "_SysDiy27", DbType = "Decimal(24,10)")]
		public decimal? CustomAmount27
		{
			get
			{
				return _SysDiy27;
			}
			set
			{
				decimal? sysDiy = _SysDiy27;
				decimal? nullable = value;
				// Same scale-insensitive, null-aware check as CustomAmount6.
				if (sysDiy.GetValueOrDefault() != nullable.GetValueOrDefault() || sysDiy.HasValue != nullable.HasValue)
				{
					_SysDiy27 = value;
				}
			}
		}

		[Column(Name = "SysDiy28", Storage = "_SysDiy28", DbType = "Decimal(24,10)")]
		public decimal? CustomAmount28
		{
			get
			{
				return _SysDiy28;
			}
			set
			{
				decimal? sysDiy = _SysDiy28;
				decimal? nullable = value;
				if (sysDiy.GetValueOrDefault() != nullable.GetValueOrDefault() || sysDiy.HasValue != nullable.HasValue)
				{
					_SysDiy28 = value;
				}
			}
		}

		[Column(Name = "SysDiy29", Storage = "_SysDiy29", DbType = "Decimal(24,10)")]
		public decimal? CustomAmount29
		{
			get
			{
				return _SysDiy29;
			}
			set
			{
				decimal? sysDiy = _SysDiy29;
				decimal? nullable = value;
				if (sysDiy.GetValueOrDefault() != nullable.GetValueOrDefault() || sysDiy.HasValue != nullable.HasValue)
				{
					_SysDiy29 = value;
				}
			}
		}

		[Column(Name = "SysDiy30", Storage = "_SysDiy30", DbType = "Decimal(24,10)")]
		public decimal? CustomAmount30
		{
			get
			{
				return _SysDiy30;
			}
			set
			{
				decimal? sysDiy = _SysDiy30;
				decimal? nullable = value;
				if (sysDiy.GetValueOrDefault() != nullable.GetValueOrDefault() || sysDiy.HasValue != nullable.HasValue)
				{
					_SysDiy30 = value;
				}
			}
		}

		[Column(Name = "SysDiy31", Storage = "_SysDiy31", DbType = "Decimal(24,10)")]
		public decimal? CustomAmount31
		{
			get
			{
				return _SysDiy31;
			}
			set
			{
				decimal? sysDiy = _SysDiy31;
				decimal? nullable = value;
				if (sysDiy.GetValueOrDefault() != nullable.GetValueOrDefault() || sysDiy.HasValue != nullable.HasValue)
				{
					// Last decimal column. The next property is the only one of a different type.
					_SysDiy31 = value;
				}
			}
		}

		/// <summary>
		/// A get-only property, so code cannot assign CustomDate32. The value comes only from the
		/// database via the _SysDiy32 Storage field.
		/// </summary>
		[Column(Name = "SysDiy32", Storage = "_SysDiy32", DbType = "DateTime")]
		public DateTime? CustomDate32
		{
			get
			{
				return _SysDiy32;
			}
		}
	}
}
