/*
 * Maps rows of the dbo.EmBaiCusDetail table to plain string properties for LINQ to SQL. A
 * DataContext creates each instance through the empty constructor. Because every column names a
 * Storage field, the DataContext fills the private fields directly instead of calling the setters.
 * Every column is NVarChar(150), so the time, date and accuracy values arrive and compare as text,
 * not as dates or numbers.
 */
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;

namespace EVTAVIA
{
    /// <summary>
    /// No member is marked IsPrimaryKey, so a DataContext can query this table but cannot submit
    /// inserts, updates or deletes for it.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.EmBaiCusDetail")]
    public class EmBaiCusDetail
    {

        /// <summary>
        /// Backing fields hold each column value exactly as read, with null standing for a database
        /// NULL.
        /// </summary>
        private string _id;

        private string _time;

        private string _billdate;

        private string _etypename;

        private string _fullname;

        private string _usercode;

        private string _typename;

        private string _area;

        private string _address;

        private string _BFaddress;

        private string _ACCURACY;

        /// <summary>
        /// LINQ to SQL calls this public parameterless constructor when it materializes a row; it
        /// sets nothing, so every field starts as null.
        /// </summary>
        public EmBaiCusDetail()
        {
        }

        /// <summary>
        /// Storage = "_id" makes the mapper read and write _id itself, so the setter's guard runs
        /// only for assignments from application code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", DbType = "NVarChar(150)")]
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                // String != compares by value and accepts null on either side, so assigning an
                // equal string, or null over null, leaves the field untouched.
                if ((this._id != value))
                {
                    this._id = value;
                }
            }
        }

        /// <summary>
        /// Ordering by this column sorts it as text, so "9:05" sorts after "10:00".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_time", DbType = "NVarChar(150)")]
        public string time
        {
            get
            {
                return this._time;
            }
            set
            {
                if ((this._time != value))
                {
                    this._time = value;
                }
            }
        }

        /// <summary>
        /// Text dates compare character by character, so a range filter follows calendar order only
        /// if every stored value uses the same zero-padded, year-first layout.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billdate", DbType = "NVarChar(150)")]
        public string billdate
        {
            get
            {
                return this._billdate;
            }
            set
            {
                if ((this._billdate != value))
                {
                    this._billdate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_etypename", DbType = "NVarChar(150)")]
        public string etypename
        {
            get
            {
                return this._etypename;
            }
            set
            {
                if ((this._etypename != value))
                {
                    this._etypename = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_fullname", DbType = "NVarChar(150)")]
        public string fullname
        {
            get
            {
                return this._fullname;
            }
            set
            {
                if ((this._fullname != value))
                {
                    this._fullname = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_usercode", DbType = "NVarChar(150)")]
        public string usercode
        {
            get
            {
                return this._usercode;
            }
            set
            {
                if ((this._usercode != value))
                {
                    this._usercode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_typename", DbType = "NVarChar(150)")]
        public string typename
        {
            get
            {
                return this._typename;
            }
            set
            {
                if ((this._typename != value))
                {
                    this._typename = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_area", DbType = "NVarChar(150)")]
        public string area
        {
            get
            {
                return this._area;
            }
            set
            {
                if ((this._area != value))
                {
                    this._area = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_address", DbType = "NVarChar(150)")]
        public string address
        {
            get
            {
                return this._address;
            }
            set
            {
                if ((this._address != value))
                {
                    this._address = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BFaddress", DbType = "NVarChar(150)")]
        public string BFaddress
        {
            get
            {
                return this._BFaddress;
            }
            set
            {
                if ((this._BFaddress != value))
                {
                    this._BFaddress = value;
                }
            }
        }

        /// <summary>
        /// A numeric threshold test must parse this value first, because as strings "10" compares
        /// below "9".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ACCURACY", DbType = "NVarChar(150)")]
        public string ACCURACY
        {
            get
            {
                return this._ACCURACY;
            }
            set
            {
                if ((this._ACCURACY != value))
                {
                    // This setter raises no change notification, so nothing outside the object
                    // learns of the new value.
                    this._ACCURACY = value;
                }
            }
        }
    }

}
