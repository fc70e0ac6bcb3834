/*
 * Maps rows of the dbo.OtherInOutType table to objects that LINQ to SQL reads and writes through
 * the Table and Column attributes. Each Column names its private field as Storage, so LINQ to SQL
 * loads rows straight into the fields. Property setters assign only when the new value differs.
 * The class holds only these six fields and raises no change events.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;

    [Table(Name="dbo.OtherInOutType")]
    public class OtherInOutType
    {
        private int _ID;
        private string _FullName;
        private string _ATypeID;
        private int? _BillType;
        private string _ATypeID1;
        private int? _InOutType;

        public OtherInOutType()
        {
        }

        /// <summary>
        /// ID is generated by the database, and AutoSync.Always makes LINQ to SQL read it back
        /// after inserts and updates, so a value set here before an insert is overwritten by the
        /// one the database assigns.
        /// </summary>
        [Column(IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="Int NOT NULL IDENTITY")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this._ID = value;
                }
            }
        }

        /// <summary>
        /// The setter does not check length; only the VarChar(100) column limits it.
        /// </summary>
        [Column(CanBeNull=false, Storage="_FullName", DbType="VarChar(100) NOT NULL")]
        public string FullName
        {
            get
            {
                return this._FullName;
            }
            set
            {
                if (this._FullName != value)
                {
                    this._FullName = value;
                }
            }
        }

        [Column(CanBeNull=false, Storage="_ATypeID", DbType="VarChar(50) NOT NULL")]
        public string ATypeID
        {
            get
            {
                return this._ATypeID;
            }
            set
            {
                if (this._ATypeID != value)
                {
                    this._ATypeID = value;
                }
            }
        }

        [Column(Storage="_BillType", DbType="Int")]
        public int? BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                int? nullable = this._BillType;
                int? nullable2 = value;
                // Compares both value and presence, so null and 0 differ: old null, new 0 gives 0
                // equal to 0 but HasValue false against true, so the field is assigned.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._BillType = value;
                }
            }
        }

        [Column(CanBeNull=false, Storage="_ATypeID1", DbType="VarChar(50) NOT NULL")]
        public string ATypeID1
        {
            get
            {
                return this._ATypeID1;
            }
            set
            {
                if (this._ATypeID1 != value)
                {
                    this._ATypeID1 = value;
                }
            }
        }

        [Column(Storage="_InOutType", DbType="Int")]
        public int? InOutType
        {
            get
            {
                return this._InOutType;
            }
            set
            {
                int? nullable = this._InOutType;
                int? nullable2 = value;
                // Same null-aware test as BillType: replacing 5 with null compares 0 to 5 and
                // assigns null.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._InOutType = value;
                }
            }
        }
    }
}
