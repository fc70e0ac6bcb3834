/*
 * Maps three SQL Server tables to plain classes for LINQ to SQL, using Table and Column attributes
 * on each class and property. Each class holds one private field per column and exposes it through
 * a property whose setter writes only when the new value differs from the stored one. Every Column
 * attribute names its Storage field, so LINQ to SQL fills those fields directly when it reads
 * rows, and the setters run only when other code assigns the properties. The classes share no
 * state and call nothing, so the Table names and DbType strings must match the live schema for
 * queries to work.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
	/// <summary>
	/// Each instance stands for one row. Costom1 to Costom20 are twenty text slots of up to 600
	/// characters each, and every column except ID accepts null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomBillDetailColumns")]
	public class CustomBillDetailColumns
	{
		
		/// <summary>
		/// Stays 0 on a new instance until the database assigns the identity value, as set up by
		/// the attribute on ID.
		/// </summary>
		private long _ID;
		
		private System.Nullable<decimal> _billnumberid;
		
		private string _billtype;
		
		private System.Nullable<long> _detailId;
		
		private System.Nullable<char> _InOrOut;
		
		private string _Costom1;
		
		private string _Costom2;
		
		private string _Costom3;
		
		private string _Costom4;
		
		private string _Costom5;
		
		private string _Costom6;
		
		private string _Costom7;
		
		private string _Costom8;
		
		private string _Costom9;
		
		private string _Costom10;
		
		private string _Costom11;
		
		private string _Costom12;
		
		private string _Costom13;
		
		private string _Costom14;
		
		private string _Costom15;
		
		private string _Costom16;

        private string _Costom17;

        private string _Costom18;

        private string _Costom19;

        private string _Costom20;

		
		/// <summary>
		/// Leaves every field at its default: ID at 0, and the nullable and string fields at null,
		/// which LINQ to SQL sends as NULL on insert.
		/// </summary>
		public CustomBillDetailColumns()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps LINQ to SQL from sending ID on insert. AutoSync.Always reads the
		/// column back after each insert or update and writes it into _ID through Storage, without
		/// going through the setter. So after SubmitChanges, a new row's ID changes from 0 to its
		/// identity value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="BigInt NOT NULL IDENTITY")]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) has scale zero, so the column holds whole numbers of up to 18 digits; a
		/// fraction carried in the .NET decimal has no place in it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billnumberid", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> billnumberid
		{
			get
			{
				return this._billnumberid;
			}
			set
			{
				// The lifted != treats null as a distinct value: null against 5 assigns, null
				// against null skips, and 5 against 5.0 counts as equal and skips.
				if ((this._billnumberid != value))
				{
					this._billnumberid = value;
				}
			}
		}
		
		/// <summary>
		/// The setter compares strings by content rather than by reference, so assigning an equal
		/// string built elsewhere leaves the field untouched. Nothing here checks the 100-character
		/// limit; only the database applies it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billtype", DbType="VarChar(100)")]
		public string billtype
		{
			get
			{
				return this._billtype;
			}
			set
			{
				if ((this._billtype != value))
				{
					this._billtype = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable BigInt: null here becomes NULL in the row, and any long value fits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_detailId", DbType="BigInt")]
		public System.Nullable<long> detailId
		{
			get
			{
				return this._detailId;
			}
			set
			{
				if ((this._detailId != value))
				{
					this._detailId = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to a nullable char, so the column holds exactly one character or null,
		/// never a longer string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOrOut", DbType="Char(1)")]
		public System.Nullable<char> InOrOut
		{
			get
			{
				return this._InOrOut;
			}
			set
			{
				if ((this._InOrOut != value))
				{
					this._InOrOut = value;
				}
			}
		}
		
		/// <summary>
		/// Costom1 through Costom20 share one pattern: VarChar(600), nullable, with a guarded
		/// setter. Nothing in the class limits length, so a value over 600 characters reaches the
		/// database unchecked. VarChar is non-Unicode, so characters outside the collation's code
		/// page may not come back as they went in.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom1", DbType="VarChar(600)")]
		public string Costom1
		{
			get
			{
				return this._Costom1;
			}
			set
			{
				if ((this._Costom1 != value))
				{
					this._Costom1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom2", DbType="VarChar(600)")]
		public string Costom2
		{
			get
			{
				return this._Costom2;
			}
			set
			{
				if ((this._Costom2 != value))
				{
					this._Costom2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom3", DbType="VarChar(600)")]
		public string Costom3
		{
			get
			{
				return this._Costom3;
			}
			set
			{
				if ((this._Costom3 != value))
				{
					this._Costom3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom4", DbType="VarChar(600)")]
		public string Costom4
		{
			get
			{
				return this._Costom4;
			}
			set
			{
				if ((this._Costom4 != value))
				{
					this._Costom4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom5", DbType="VarChar(600)")]
		public string Costom5
		{
			get
			{
				return this._Costom5;
			}
			set
			{
				if ((this._Costom5 != value))
				{
					this._Costom5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom6", DbType="VarChar(600)")]
		public string Costom6
		{
			get
			{
				return this._Costom6;
			}
			set
			{
				if ((this._Costom6 != value))
				{
					this._Costom6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom7", DbType="VarChar(600)")]
		public string Costom7
		{
			get
			{
				return this._Costom7;
			}
			set
			{
				if ((this._Costom7 != value))
				{
					this._Costom7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom8", DbType="VarChar(600)")]
		public string Costom8
		{
			get
			{
				return this._Costom8;
			}
			set
			{
				if ((this._Costom8 != value))
				{
					this._Costom8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom9", DbType="VarChar(600)")]
		public string Costom9
		{
			get
			{
				return this._Costom9;
			}
			set
			{
				if ((this._Costom9 != value))
				{
					this._Costom9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom10", DbType="VarChar(600)")]
		public string Costom10
		{
			get
			{
				return this._Costom10;
			}
			set
			{
				if ((this._Costom10 != value))
				{
					this._Costom10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom11", DbType="VarChar(600)")]
		public string Costom11
		{
			get
			{
				return this._Costom11;
			}
			set
			{
				if ((this._Costom11 != value))
				{
					this._Costom11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom12", DbType="VarChar(600)")]
		public string Costom12
		{
			get
			{
				return this._Costom12;
			}
			set
			{
				if ((this._Costom12 != value))
				{
					this._Costom12 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom13", DbType="VarChar(600)")]
		public string Costom13
		{
			get
			{
				return this._Costom13;
			}
			set
			{
				if ((this._Costom13 != value))
				{
					this._Costom13 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom14", DbType="VarChar(600)")]
		public string Costom14
		{
			get
			{
				return this._Costom14;
			}
			set
			{
				if ((this._Costom14 != value))
				{
					this._Costom14 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom15", DbType="VarChar(600)")]
		public string Costom15
		{
			get
			{
				return this._Costom15;
			}
			set
			{
				if ((this._Costom15 != value))
				{
					this._Costom15 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom16", DbType="VarChar(600)")]
		public string Costom16
		{
			get
			{
				return this._Costom16;
			}
			set
			{
				if ((this._Costom16 != value))
				{
					this._Costom16 = value;
				}
			}
		}
		
		/// <summary>
		/// Costom17 to Costom20 follow the same mapping as the first sixteen. Adding another slot
		/// needs a field, a property whose Storage names that field, and a matching column in the
		/// table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costom17", DbType="VarChar(600)")]
        public string Costom17
        {
            get
            {
                return this._Costom17;
            }
            set
            {
                if ((this._Costom17 != value))
                {
                    this._Costom17 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom18", DbType = "VarChar(600)")]
        public string Costom18
        {
            get
            {
                return this._Costom18;
            }
            set
            {
                if ((this._Costom18 != value))
                {
                    this._Costom18 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom19", DbType = "VarChar(600)")]
        public string Costom19
        {
            get
            {
                return this._Costom19;
            }
            set
            {
                if ((this._Costom19 != value))
                {
                    this._Costom19 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Costom20", DbType = "VarChar(600)")]
        public string Costom20
        {
            get
            {
                return this._Costom20;
            }
            set
            {
                if ((this._Costom20 != value))
                {
                    this._Costom20 = value;
                }
            }
        }
    }
	
	/// <summary>
	/// Every column here is nullable and none is database-generated, so a new instance starts with
	/// all five values null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomBillDetailColumnsDefines")]
	public class CustomBillDetailColumnsDefines
	{
		
		private System.Nullable<int> _BillType;
		
		private string _CustomerType;
		
		private System.Nullable<int> _CustomerOrder;
		
		private System.Nullable<char> _InOrOut;
		
		private string _CustomerCaption;
		
		
		public CustomBillDetailColumnsDefines()
		{
		}
		
		/// <summary>
		/// BillType is an int here, while the bill-detail table stores billtype as a VarChar(100)
		/// string. Comparing the two needs a conversion on one side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int")]
		public System.Nullable<int> BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerType", DbType="VarChar(50)")]
		public string CustomerType
		{
			get
			{
				return this._CustomerType;
			}
			set
			{
				if ((this._CustomerType != value))
				{
					this._CustomerType = value;
				}
			}
		}
		
		/// <summary>
		/// The class does no ordering itself, so any sort by this value happens in the query, where
		/// SQL Server places NULL rows before all numbers in ascending order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerOrder", DbType="Int")]
		public System.Nullable<int> CustomerOrder
		{
			get
			{
				return this._CustomerOrder;
			}
			set
			{
				if ((this._CustomerOrder != value))
				{
					this._CustomerOrder = value;
				}
			}
		}
		
		/// <summary>
		/// Same Char(1) mapping as InOrOut on the bill-detail class: one character or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InOrOut", DbType="Char(1)")]
		public System.Nullable<char> InOrOut
		{
			get
			{
				return this._InOrOut;
			}
			set
			{
				if ((this._InOrOut != value))
				{
					this._InOrOut = value;
				}
			}
		}
		
		/// <summary>
		/// Up to 500 characters, a limit applied only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerCaption", DbType="VarChar(500)")]
		public string CustomerCaption
		{
			get
			{
				return this._CustomerCaption;
			}
			set
			{
				if ((this._CustomerCaption != value))
				{
					this._CustomerCaption = value;
				}
			}
		}
	}

    /// <summary>
    /// Two nullable VarChar(100) strings per row, with no generated column.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomColumnConfig")]
    public class CustomColumnConfig
    {

        private string _CustomName;

        private string _CustomNewName;


        public CustomColumnConfig()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomName", DbType="VarChar(100)")]
        public string CustomName
        {
            get
            {
                return this._CustomName;
            }
            set
            {
                if ((this._CustomName != value))
                {
                    this._CustomName = value;
                }
            }
        }

        /// <summary>
        /// The setter assigns only when the content differs. Null and an empty string count as
        /// different, so switching between them does assign.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomNewName", DbType="VarChar(100)")]
        public string CustomNewName
        {
            get
            {
                return this._CustomNewName;
            }
            set
            {
                if ((this._CustomNewName != value))
                {
                    this._CustomNewName = value;
                }
            }
        }
    }
}
