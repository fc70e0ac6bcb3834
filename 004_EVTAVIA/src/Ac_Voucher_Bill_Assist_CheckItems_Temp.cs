/*
 * Maps rows of a SQL Server table onto a plain class using LINQ to SQL attributes. Each of the
 * nine properties reads and writes one private backing field. When a DataContext builds objects
 * from query results, it fills the fields directly through the Storage names. Application code
 * instead goes through the setters, which write only when the incoming value differs.
 */
namespace EVTAVIA
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// None of the columns sets IsPrimaryKey. LINQ to SQL can therefore read this table through a
    /// DataContext, but it rejects inserts, updates and deletes submitted for it.
    /// </summary>
    [Table(Name="dbo.Ac_Voucher_Bill_Assist_CheckItems_Temp")]
    public class Ac_Voucher_Bill_Assist_CheckItems_Temp
    {
        /// <summary>
        /// Every backing field is a nullable type or a string, so a database NULL arrives as null
        /// rather than as zero.
        /// </summary>
        private decimal? _BillNumberId;
        private string _datafield;
        private string _displayfield;
        private string _fullname;
        private int? _nid;
        private int? _value;
        private int? _vbid;
        private string _typeid;
        private string _usercode;

        /// <summary>
        /// Decimal(18,0) has a scale of zero, so the stored column keeps no fractional digits.
        /// </summary>
        [Column(Storage="_BillNumberId", DbType="Decimal(18,0)")]
        public decimal? BillNumberId
        {
            get
            {
                return this._BillNumberId;
            }
            set
            {
                decimal? nullable = this._BillNumberId;
                decimal? nullable2 = value;
                // Both halves of the test are needed. Going from null to 0 leaves
                // GetValueOrDefault equal (0 and 0), but HasValue differs, so the write still
                // happens. Going from 5 to 5, both halves match and the assignment is skipped.
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._BillNumberId = value;
                }
            }
        }

        [Column(Storage="_datafield", DbType="VarChar(50)")]
        public string datafield
        {
            get
            {
                return this._datafield;
            }
            set
            {
                // The string != operator compares contents, not references. Null and an empty
                // string therefore count as different, while replacing "A" with another "A"
                // instance is skipped.
                if (this._datafield != value)
                {
                    this._datafield = value;
                }
            }
        }

        [Column(Storage="_displayfield", DbType="VarChar(50)")]
        public string displayfield
        {
            get
            {
                return this._displayfield;
            }
            set
            {
                if (this._displayfield != value)
                {
                    this._displayfield = value;
                }
            }
        }

        [Column(Storage="_fullname", DbType="VarChar(500)")]
        public string fullname
        {
            get
            {
                return this._fullname;
            }
            set
            {
                if (this._fullname != value)
                {
                    this._fullname = value;
                }
            }
        }

        [Column(Storage="_nid", DbType="Int")]
        public int? nid
        {
            get
            {
                return this._nid;
            }
            set
            {
                int? nullable = this._nid;
                int? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._nid = value;
                }
            }
        }

        [Column(Storage="_value", DbType="Int")]
        public int? value
        {
            get
            {
                return this._value;
            }
            set
            {
                int? nullable = this._value;
                // Inside this setter, the name value means the incoming parameter, not the
                // property. This line reads the new value rather than calling the getter.
                int? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._value = value;
                }
            }
        }

        [Column(Storage="_vbid", DbType="Int")]
        public int? vbid
        {
            get
            {
                return this._vbid;
            }
            set
            {
                int? nullable = this._vbid;
                int? nullable2 = value;
                if ((nullable.GetValueOrDefault() != nullable2.GetValueOrDefault()) || (nullable.HasValue != nullable2.HasValue))
                {
                    this._vbid = value;
                }
            }
        }
        /// <summary>
        /// Unlike nid and vbid, typeid is stored as VarChar(50), so it is compared and assigned as
        /// text.
        /// </summary>
        [Column(Storage="_typeid", DbType="VarChar(50)")]
        public string typeid
        {
            get
            {
                return this._typeid;
            }
            set
            {
                if (this._typeid != value)
                {
                    this._typeid = value;
                }
            }
        }
        /// <summary>
        /// usercode allows up to 500 characters, ten times the other short text columns; only
        /// fullname shares that size.
        /// </summary>
        [Column(Storage="_usercode", DbType="VarChar(500)")]
        public string usercode
        {
            get
            {
                return this._usercode;
            }
            set
            {
                if (this._usercode != value)
                {
                    this._usercode = value;
                }
            }
        }
    }
}
