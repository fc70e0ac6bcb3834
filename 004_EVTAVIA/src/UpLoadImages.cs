/*
 * Maps each row of the dbo.UpLoadImages table to an object with fourteen text properties, for use
 * with a LINQ to SQL DataContext. The DataContext creates instances through the public
 * parameterless constructor and fills them from query results, and other code then reads or sets
 * the properties. Every property follows one pattern: a private field, a Column attribute that
 * names that field as storage with an NVarChar(150) type, and a getter and setter around the
 * field. Instances share no state, and no call order is required.
 */
namespace EVTAVIA
{
    using System.Data.Linq.Mapping;

    /// <summary>
    /// No Column in this class sets IsPrimaryKey, so LINQ to SQL can query this table. It throws an
    /// InvalidOperationException if SubmitChanges is asked to insert, update or delete one of these
    /// rows.
    /// </summary>
    [Table(Name="dbo.UpLoadImages")]
    public class UpLoadImages
    {
        /// <summary>
        /// Despite its name, id is an ordinary nullable column; nothing in the mapping makes it
        /// unique or an identity.
        /// </summary>
        private string _id;

        private string _BillId;

        private string _GPS;

        private string _ImageTypeID;

        private string _address;

        private string _Typename;

        private string _Btypeid;

        /// <summary>
        /// The bill date is kept as NVarChar text, so this class never parses or checks it.
        /// Whatever format the database holds comes through unchanged, and ordering by this column
        /// in a query sorts by characters rather than by date.
        /// </summary>
        private string _billdate;

        private string _DeviceID;

        private string _etypeid;

        private string _COMMENT;

        private string _cusname;

        private string _fullname;

        private string _num;

        public UpLoadImages()
        {
        }

        /// <summary>
        /// Because Storage names the private field, LINQ to SQL writes query results straight into
        /// _id and reads it back for change tracking, so the setter below does not run while rows
        /// are loaded.
        /// </summary>
        [Column(Storage="_id", DbType="NVarChar(150)")]
        public string id
        {
            get
            {
                return this._id;
            }
            // The setter assigns only when the value differs, using string value equality, so
            // setting the same text or null again does nothing. No change-notification event is
            // raised, so a DataContext detects edits by comparing against its snapshot of the
            // original values.
            set
            {
                if ((this._id != value))
                {
                    this._id = value;
                }
            }
        }

        [Column(Storage="_BillId", DbType="NVarChar(150)")]
        public string BillId
        {
            get
            {
                return this._BillId;
            }
            set
            {
                if ((this._BillId != value))
                {
                    this._BillId = value;
                }
            }
        }

        [Column(Storage="_GPS", DbType="NVarChar(150)")]
        public string GPS
        {
            get
            {
                return this._GPS;
            }
            set
            {
                if ((this._GPS != value))
                {
                    this._GPS = value;
                }
            }
        }

        [Column(Storage="_ImageTypeID", DbType="NVarChar(150)")]
        public string ImageTypeID
        {
            get
            {
                return this._ImageTypeID;
            }
            set
            {
                if ((this._ImageTypeID != value))
                {
                    this._ImageTypeID = value;
                }
            }
        }

        [Column(Storage="_address", DbType="NVarChar(150)")]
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

        [Column(Storage="_Typename", DbType="NVarChar(150)")]
        public string Typename
        {
            get
            {
                return this._Typename;
            }
            set
            {
                if ((this._Typename != value))
                {
                    this._Typename = value;
                }
            }
        }

        [Column(Storage="_Btypeid", DbType="NVarChar(150)")]
        public string Btypeid
        {
            get
            {
                return this._Btypeid;
            }
            set
            {
                if ((this._Btypeid != value))
                {
                    this._Btypeid = value;
                }
            }
        }

        [Column(Storage="_billdate", DbType="NVarChar(150)")]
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

        [Column(Storage="_DeviceID", DbType="NVarChar(150)")]
        public string DeviceID
        {
            get
            {
                return this._DeviceID;
            }
            set
            {
                if ((this._DeviceID != value))
                {
                    this._DeviceID = value;
                }
            }
        }

        [Column(Storage="_etypeid", DbType="NVarChar(150)")]
        public string etypeid
        {
            get
            {
                return this._etypeid;
            }
            set
            {
                if ((this._etypeid != value))
                {
                    this._etypeid = value;
                }
            }
        }

        [Column(Storage="_COMMENT", DbType="NVarChar(150)")]
        public string COMMENT
        {
            get
            {
                return this._COMMENT;
            }
            set
            {
                if ((this._COMMENT != value))
                {
                    this._COMMENT = value;
                }
            }
        }

        [Column(Storage="_cusname", DbType="NVarChar(150)")]
        public string cusname
        {
            get
            {
                return this._cusname;
            }
            set
            {
                if ((this._cusname != value))
                {
                    this._cusname = value;
                }
            }
        }

        [Column(Storage="_fullname", DbType="NVarChar(150)")]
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

        /// <summary>
        /// Like every other column here, num is text of up to 150 characters and may be null, since
        /// CanBeNull is not set to false.
        /// </summary>
        [Column(Storage="_num", DbType="NVarChar(150)")]
        public string num
        {
            get
            {
                return this._num;
            }
            set
            {
                if ((this._num != value))
                {
                    this._num = value;
                }
            }
        }
    }
}
