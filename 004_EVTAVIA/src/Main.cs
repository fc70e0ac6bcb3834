/*
 * Maps eight SQL Server tables to plain classes for LINQ to SQL. Each class carries a
 * TableAttribute naming its table, and each property carries a ColumnAttribute that names the
 * backing field and the column's SQL type. A DataContext builds instances through the
 * parameterless constructors and fills the fields named by Storage directly, so rows read from the
 * database never pass through the setters. No column in any class is marked IsPrimaryKey, so LINQ
 * to SQL can query these tables but refuses inserts, updates and deletes on them through
 * SubmitChanges. The classes hold no shared state and call nothing but their own fields.
 */
namespace EVTAVIA
{

    //dbo.BarCodeForBilltype
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BarCodeForBilltype")]
	public class BarCodeForBilltype
	{
		
		/// <summary>
		/// Backs a non-nullable column, so an instance built in code starts at 0 until a value is
		/// assigned.
		/// </summary>
		private int _BillType;
		
		/// <summary>
		/// A null here stands for a database NULL in the BarCodeID column; int? keeps it apart from
		/// 0.
		/// </summary>
		private System.Nullable<int> _BarCodeID;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create objects for query
		/// results; the fields then receive their column values directly.
		/// </summary>
		public BarCodeForBilltype()
		{
		}
		
		/// <summary>
		/// Storage points the mapper at _BillType, so loading a row writes the field and skips the
		/// setter below; any logic added to the setter will not run for loaded rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillType", DbType="Int NOT NULL")]
		public int BillType
		{
			get
			{
				return this._BillType;
			}
			set
			{
				// The guard only skips a redundant write. No change-notification interface is
				// implemented, so LINQ to SQL can only detect edits by comparing against a
				// snapshot of the values it loaded.
				if ((this._BillType != value))
				{
					this._BillType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCodeID", DbType="Int")]
		public System.Nullable<int> BarCodeID
		{
			get
			{
				return this._BarCodeID;
			}
			set
			{
				// The != on int? is lifted: null != null is false, so the assignment is skipped;
				// null != 5 is true; 5 != 5 is false.
				if ((this._BarCodeID != value))
				{
					this._BarCodeID = value;
				}
			}
		}
	}

    //dbo.Base_FixedReasonForChange
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Base_FixedReasonForChange")]
    public class Base_FixedReasonForChange
    {
        /// <summary>
        /// Holds the identity value the database assigns; code should treat it as output, not
        /// input.
        /// </summary>
        private int _NID;

        private string _UserCode;

        private string _FullName;

        private string _Comment;

        /// <summary>
        /// bool defaults to false, which matches a Bit NOT NULL column whose row has not been
        /// loaded yet.
        /// </summary>
        private bool _Sysrow;

        private System.Nullable<int> _IxveRixMaxNumber;

        public Base_FixedReasonForChange()
        {
        }

        /// <summary>
        /// IsDbGenerated keeps this value out of any INSERT, and AutoSync.Always tells LINQ to SQL
        /// to read the column back from the database after a write, overwriting whatever the setter
        /// stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, Storage="_NID", DbType="Int NOT NULL IDENTITY")]
        public int NID
        {
            get
            {
                return this._NID;
            }
            set
            {
                if ((this._NID != value))
                {
                    this._NID = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false declares the column non-nullable to LINQ to SQL, but the setter still
        /// accepts null; nothing in this class rejects it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
        public string UserCode
        {
            get
            {
                return this._UserCode;
            }
            set
            {
                // string != compares contents, not references, so assigning an equal string held
                // in a different instance keeps the old reference.
                if ((this._UserCode != value))
                {
                    this._UserCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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

        /// <summary>
        /// The 1000-character limit exists only in DbType; the setter accepts a string of any
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(1000)")]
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

        /// <summary>
        /// A Bit NOT NULL column maps to a plain bool, so this property cannot express a missing
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sysrow", DbType="Bit NOT NULL")]
        public bool Sysrow
        {
            get
            {
                return this._Sysrow;
            }
            set
            {
                if ((this._Sysrow != value))
                {
                    this._Sysrow = value;
                }
            }
        }

        /// <summary>
        /// Int and nullable, like the column of the same name in the other tables; only
        /// BaseInfoIxveRixMaxNumber uses decimal for it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IxveRixMaxNumber", DbType="Int")]
        public System.Nullable<int> IxveRixMaxNumber
        {
            get
            {
                return this._IxveRixMaxNumber;
            }
            set
            {
                if ((this._IxveRixMaxNumber != value))
                {
                    this._IxveRixMaxNumber = value;
                }
            }
        }
    }

    //dbo.Base_FixedReasonForChangeDetails
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Base_FixedReasonForChangeDetails")]
    public class Base_FixedReasonForChangeDetails
    {
        /// <summary>
        /// Same identity mapping as NID in Base_FixedReasonForChange: filled by the database and
        /// refreshed after writes.
        /// </summary>
        private int _NID;

        /// <summary>
        /// No AssociationAttribute is declared in this class, so any relationship between this
        /// column and another table must be written as an explicit join in queries.
        /// </summary>
        private System.Nullable<int> _TID;

        /// <summary>
        /// The ID columns of this class are stored as VarChar(50) text, not as integers, so
        /// comparisons against them in queries are string comparisons.
        /// </summary>
        private string _STypeID;

        private string _EnterATypeID;

        private string _ForeignATypeID;

        private string _RateATypeID;

        private System.Nullable<int> _IxveRixMaxNumber;

        public Base_FixedReasonForChangeDetails()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, Storage="_NID", DbType="Int NOT NULL IDENTITY")]
        public int NID
        {
            get
            {
                return this._NID;
            }
            set
            {
                if ((this._NID != value))
                {
                    this._NID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TID", DbType="Int")]
        public System.Nullable<int> TID
        {
            get
            {
                return this._TID;
            }
            set
            {
                if ((this._TID != value))
                {
                    this._TID = value;
                }
            }
        }

        /// <summary>
        /// An empty string and null are different values here; the setter's != treats them as
        /// unequal, and they map to different database values.
        /// </summary>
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnterATypeID", DbType="VarChar(50)")]
        public string EnterATypeID
        {
            get
            {
                return this._EnterATypeID;
            }
            set
            {
                if ((this._EnterATypeID != value))
                {
                    this._EnterATypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignATypeID", DbType="VarChar(50)")]
        public string ForeignATypeID
        {
            get
            {
                return this._ForeignATypeID;
            }
            set
            {
                if ((this._ForeignATypeID != value))
                {
                    this._ForeignATypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateATypeID", DbType="VarChar(50)")]
        public string RateATypeID
        {
            get
            {
                return this._RateATypeID;
            }
            set
            {
                if ((this._RateATypeID != value))
                {
                    this._RateATypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IxveRixMaxNumber", DbType="Int")]
        public System.Nullable<int> IxveRixMaxNumber
        {
            get
            {
                return this._IxveRixMaxNumber;
            }
            set
            {
                if ((this._IxveRixMaxNumber != value))
                {
                    this._IxveRixMaxNumber = value;
                }
            }
        }
    }

    //dbo.Base_InventoryType
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Base_InventoryType")]
    public class Base_InventoryType
    {
        /// <summary>
        /// Same column layout as Base_FixedReasonForChange, plus the SysRowId column.
        /// </summary>
        private int _NID;

        private string _UserCode;

        private string _FullName;

        private string _Comment;

        private bool _Sysrow;

        private System.Nullable<int> _IxveRixMaxNumber;

        /// <summary>
        /// Not marked IsDbGenerated, so the value comes from the loaded row; an object created in
        /// code holds 0 until it is set.
        /// </summary>
        private int _SysRowId;

        public Base_InventoryType()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, Storage="_NID", DbType="Int NOT NULL IDENTITY")]
        public int NID
        {
            get
            {
                return this._NID;
            }
            set
            {
                if ((this._NID != value))
                {
                    this._NID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCode", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="VarChar(1000)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sysrow", DbType="Bit NOT NULL")]
        public bool Sysrow
        {
            get
            {
                return this._Sysrow;
            }
            set
            {
                if ((this._Sysrow != value))
                {
                    this._Sysrow = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IxveRixMaxNumber", DbType="Int")]
        public System.Nullable<int> IxveRixMaxNumber
        {
            get
            {
                return this._IxveRixMaxNumber;
            }
            set
            {
                if ((this._IxveRixMaxNumber != value))
                {
                    this._IxveRixMaxNumber = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to plain int, so unlike IxveRixMaxNumber this column cannot be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysRowId", DbType="Int NOT NULL")]
        public int SysRowId
        {
            get
            {
                return this._SysRowId;
            }
            set
            {
                if ((this._SysRowId != value))
                {
                    this._SysRowId = value;
                }
            }
        }
    }

    //dbo.Base_InventoryTypeDetails
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Base_InventoryTypeDetails")]
    public class Base_InventoryTypeDetails
    {
        /// <summary>
        /// Same identity and TID layout as Base_FixedReasonForChangeDetails, with Stock, Income and
        /// Cost ID columns in place of Enter, Foreign and Rate.
        /// </summary>
        private int _NID;

        private System.Nullable<int> _TID;

        private string _STypeID;

        private string _StockATypeID;

        private string _IncomeATypeID;

        private string _CostATypeID;

        private System.Nullable<int> _IxveRixMaxNumber;

        public Base_InventoryTypeDetails()
        {
        }

        /// <summary>
        /// Database-generated identity, refreshed from the database after any write, as in the
        /// other classes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, Storage="_NID", DbType="Int NOT NULL IDENTITY")]
        public int NID
        {
            get
            {
                return this._NID;
            }
            set
            {
                if ((this._NID != value))
                {
                    this._NID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TID", DbType="Int")]
        public System.Nullable<int> TID
        {
            get
            {
                return this._TID;
            }
            set
            {
                if ((this._TID != value))
                {
                    this._TID = value;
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
        /// All three ID columns of this class are optional VarChar(50) strings; none is constrained
        /// to another table in this mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockATypeID", DbType="VarChar(50)")]
        public string StockATypeID
        {
            get
            {
                return this._StockATypeID;
            }
            set
            {
                if ((this._StockATypeID != value))
                {
                    this._StockATypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncomeATypeID", DbType="VarChar(50)")]
        public string IncomeATypeID
        {
            get
            {
                return this._IncomeATypeID;
            }
            set
            {
                if ((this._IncomeATypeID != value))
                {
                    this._IncomeATypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostATypeID", DbType="VarChar(50)")]
        public string CostATypeID
        {
            get
            {
                return this._CostATypeID;
            }
            set
            {
                if ((this._CostATypeID != value))
                {
                    this._CostATypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IxveRixMaxNumber", DbType="Int")]
        public System.Nullable<int> IxveRixMaxNumber
        {
            get
            {
                return this._IxveRixMaxNumber;
            }
            set
            {
                if ((this._IxveRixMaxNumber != value))
                {
                    this._IxveRixMaxNumber = value;
                }
            }
        }
    }

    //dbo.BaseInfoTreeExpand
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BaseInfoTreeExpand")]
    public class BaseInfoTreeExpand
    {
        /// <summary>
        /// Unlike the other classes, this table has no NID identity column; every column is
        /// nullable.
        /// </summary>
        private string _BaseInfoName;

        /// <summary>
        /// bool? gives three states, true, false and null, matching a nullable Bit column.
        /// </summary>
        private System.Nullable<bool> _IsExpand;

        private string _ETypeid;

        public BaseInfoTreeExpand()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseInfoName", DbType="VarChar(100)")]
        public string BaseInfoName
        {
            get
            {
                return this._BaseInfoName;
            }
            set
            {
                if ((this._BaseInfoName != value))
                {
                    this._BaseInfoName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExpand", DbType="Bit")]
        public System.Nullable<bool> IsExpand
        {
            get
            {
                return this._IsExpand;
            }
            set
            {
                // Lifted comparison: null != false is true, so a value loaded as null changes to
                // false when false is assigned; true != true is false and skips the write.
                if ((this._IsExpand != value))
                {
                    this._IsExpand = value;
                }
            }
        }

        /// <summary>
        /// The lowercase "id" in ETypeid is the property name as mapped; queries must use this
        /// exact spelling.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeid", DbType="VarChar(50)")]
        public string ETypeid
        {
            get
            {
                return this._ETypeid;
            }
            set
            {
                if ((this._ETypeid != value))
                {
                    this._ETypeid = value;
                }
            }
        }
    }

    //dbo.BaseInfoIxveRixMaxNumber
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BaseInfoIxveRixMaxNumber")]
    public class BaseInfoIxveRixMaxNumber
    {
        /// <summary>
        /// Row of dbo.BaseInfoIxveRixMaxNumber. Unlike the Int IxveRixMaxNumber columns of the other
        /// tables, this one uses a decimal.
        /// </summary>
        private string _TableName;

        /// <summary>
        /// decimal? keeps a database NULL apart from 0, as the int? fields do in the other classes.
        /// </summary>
        private System.Nullable<decimal> _IxveRixMaxNumber;

        public BaseInfoIxveRixMaxNumber()
        {
        }

        /// <summary>
        /// VarChar(50) text, nullable; nothing here ties the stored name to the tables actually
        /// mapped in this namespace.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableName", DbType="VarChar(50)")]
        public string TableName
        {
            get
            {
                return this._TableName;
            }
            set
            {
                if ((this._TableName != value))
                {
                    this._TableName = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,0) keeps no fractional digits and holds whole numbers up to
        /// 999,999,999,999,999,999. That is far beyond the Int limit of 2,147,483,647 used by the
        /// IxveRixMaxNumber columns of the other tables.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IxveRixMaxNumber", DbType="Decimal(18,0)")]
        public System.Nullable<decimal> IxveRixMaxNumber
        {
            get
            {
                return this._IxveRixMaxNumber;
            }
            set
            {
                // decimal equality ignores scale: 5m != 5.0m is false, so assigning 5.0 to a field
                // holding 5 skips the write and keeps the old scale.
                if ((this._IxveRixMaxNumber != value))
                {
                    this._IxveRixMaxNumber = value;
                }
            }
        }
    }
}
