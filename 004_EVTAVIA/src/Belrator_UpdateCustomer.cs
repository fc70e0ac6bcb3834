/*
 * Maps one database row to a plain object for LINQ to SQL. Each column attribute names its private
 * field in Storage, so rows loaded by a DataContext are written straight into the fields and never
 * pass through the setters. The property setters are the path for application code; each one
 * writes only when the new value differs from the stored one. Nub comes from the database: it is
 * an identity column, so it is never sent on insert and is read back after each submit. Every
 * other column is free text of a fixed declared width, including those holding dates, coordinates
 * and distance.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Web;

namespace EVTAVIA
{
    /// <summary>
    /// Maps one row of dbo.Belrator_UpdateCustomer. The class has no change notification, so a
    /// DataContext finds edits by comparing against a snapshot of the values it loaded. Every
    /// column except Nub accepts null, and null is written as SQL NULL.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Belrator_UpdateCustomer")]
    public class Belrator_UpdateCustomer
    {
        /// <summary>
        /// Leaves every field at its default: Nub is 0 and every string is null. A new object
        /// inserted without setting anything therefore writes NULL into all nullable columns and
        /// lets the database assign Nub.
        /// </summary>
        public Belrator_UpdateCustomer()
        {
        }

        /// <summary>
        /// LINQ to SQL fills this field directly through Storage when it loads a row, so the setter
        /// below is not called during materialisation.
        /// </summary>
        private int _Nub;
        /// <summary>
        /// IsDbGenerated keeps Nub out of the INSERT. AutoSync.Always reads the database value back
        /// after each submitted insert or update. A newly added object therefore holds 0 until
        /// SubmitChanges runs and then holds the identity value the database assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nub", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int Nub
        {
            get
            {
                return this._Nub;
            }
            set
            {
                // Assigning the value already stored skips the write. With no change events this
                // has no other visible effect; change tracking still compares against the loaded
                // snapshot.
                if ((this._Nub != value))
                {
                    this._Nub = value;
                }
            }
        }

        private string _Btypeid;
        /// <summary>
        /// The declared width applies to the column only. The class does no length check, so an
        /// over-long string is passed on and the database deals with it when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Btypeid", DbType = "NVarChar(500)")]
        public string Btypeid
        {
            get
            {
                return this._Btypeid;
            }
            set
            {
                // For strings, != compares contents ordinally, so reassigning equal text is a
                // no-op. Null and "" count as different, so assigning "" to a null field stores
                // "", and a submit then writes an empty string rather than NULL.
                if ((this._Btypeid != value))
                {
                    this._Btypeid = value;

                }
            }
        }

        private string _loginid;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_loginid", DbType = "NVarChar(500)")]
        public string loginid
        {
            get
            {
                return this._loginid;
            }
            set
            {
                if ((this._loginid != value))
                {
                    this._loginid = value;

                }
            }
        }

        private string _date;
        /// <summary>
        /// The date is kept as text. Ordering or range filters in queries compare strings, so
        /// results follow chronological order only if the stored format sorts lexically.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_date", DbType = "NVarChar(100)")]
        public string date
        {
            get
            {
                return this._date;
            }
            set
            {
                if ((this._date != value))
                {
                    this._date = value;
                }
            }
        }

        /// <summary>
        /// OldAddress and NewAddress are independent columns. Setting NewAddress does not copy the
        /// previous value into OldAddress; the caller must fill both.
        /// </summary>
        private string _OldAddress;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OldAddress", DbType = "NVarChar(3000)")]
        public string OldAddress
        {
            get
            {
                return this._OldAddress;
            }
            set
            {
                if ((this._OldAddress != value))
                {
                    this._OldAddress = value;
                }
            }
        }

        private string _NewAddress;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewAddress", DbType = "NVarChar(3000)")]
        public string NewAddress
        {
            get
            {
                return this._NewAddress;
            }
            set
            {
                if ((this._NewAddress != value))
                {
                    this._NewAddress = value;
                }
            }
        }

        /// <summary>
        /// The update reason can hold up to 3000 characters. Like every string column here, it may
        /// be left null.
        /// </summary>
        private string _UpdateReason;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateReason", DbType = "NVarChar(3000)")]
        public string UpdateReason
        {
            get
            {
                return this._UpdateReason;
            }
            set
            {
                if ((this._UpdateReason != value))
                {
                    this._UpdateReason = value;
                }
            }
        }

        /// <summary>
        /// Checkid, CheckDate and Checkzt are separate nullable columns. The class does not require
        /// them to be set together or in any order.
        /// </summary>
        private string _Checkid;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Checkid", DbType = "NVarChar(100)")]
        public string Checkid
        {
            get
            {
                return this._Checkid;
            }
            set
            {
                if ((this._Checkid != value))
                {

                    this._Checkid = value;
                }
            }
        }

        /// <summary>
        /// Like date, this is text, so query comparisons on it are string comparisons rather than
        /// date comparisons.
        /// </summary>
        private string _CheckDate;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CheckDate", DbType = "NVarChar(100)")]
        public string CheckDate
        {
            get
            {
                return this._CheckDate;
            }
            set
            {
                if ((this._CheckDate != value))
                {
                    this._CheckDate = value;
                }
            }
        }

        /// <summary>
        /// The class accepts any text up to the declared width here. No set of allowed values is
        /// enforced before saving.
        /// </summary>
        private string _Checkzt;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Checkzt", DbType = "NVarChar(100)")]
        public string Checkzt
        {
            get
            {
                return this._Checkzt;
            }
            set
            {
                if ((this._Checkzt != value))
                {
                    this._Checkzt = value;
                }
            }
        }

        /// <summary>
        /// Uploadzt has no link to Checkzt in this class. Each is set and saved on its own.
        /// </summary>
        private string _Uploadzt;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Uploadzt", DbType = "NVarChar(100)")]
        public string Uploadzt
        {
            get
            {
                return this._Uploadzt;
            }
            set
            {
                if ((this._Uploadzt != value))
                {
                    this._Uploadzt = value;
                }
            }
        }

        private string _Person;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Person", DbType = "NVarChar(100)")]
        public string Person
        {
            get
            {
                return this._Person;
            }
            set
            {
                if ((this._Person != value))
                {
                    this._Person = value;
                }
            }
        }

        private string _Mobile;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Mobile", DbType = "NVarChar(100)")]
        public string Mobile
        {
            get
            {
                return this._Mobile;
            }
            set
            {
                if ((this._Mobile != value))
                {
                    this._Mobile = value;
                }
            }
        }

        /// <summary>
        /// Image1, Image2 and Image3 are three fixed columns of up to 1000 characters each, not a
        /// collection. Unused slots stay null.
        /// </summary>
        private string _Image1;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Image1", DbType = "NVarChar(1000)")]
        public string Image1
        {
            get
            {
                return this._Image1;
            }
            set
            {
                if ((this._Image1 != value))
                {
                    this._Image1 = value;
                }
            }
        }

        private string _Image2;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Image2", DbType = "NVarChar(1000)")]
        public string Image2
        {
            get
            {
                return this._Image2;
            }
            set
            {
                if ((this._Image2 != value))
                {
                    this._Image2 = value;
                }
            }
        }

        private string _Image3;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Image3", DbType = "NVarChar(1000)")]
        public string Image3
        {
            get
            {
                return this._Image3;
            }
            set
            {
                if ((this._Image3 != value))
                {
                    this._Image3 = value;
                }
            }
        }

        /// <summary>
        /// Longitude and Latitude are stored as text. A numeric comparison written in a query
        /// becomes a string comparison: for example, "10.5" sorts before "9.1" because '1' is less
        /// than '9'.
        /// </summary>
        private string _Longitude;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Longitude", DbType = "NVarChar(100)")]
        public string Longitude
        {
            get
            {
                return this._Longitude;
            }
            set
            {
                if ((this._Longitude != value))
                {
                    this._Longitude = value;
                }
            }
        }

        private string _Latitude;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Latitude", DbType = "NVarChar(100)")]
        public string Latitude
        {
            get
            {
                return this._Latitude;
            }
            set
            {
                if ((this._Latitude != value))
                {
                    this._Latitude = value;
                }
            }
        }

        /// <summary>
        /// Distance is its own text column. This class does not compute it from Longitude and
        /// Latitude, so it holds whatever the caller assigns.
        /// </summary>
        private string _Distance;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Distance", DbType = "NVarChar(100)")]
        public string Distance
        {
            get
            {
                return this._Distance;
            }
            set
            {
                if ((this._Distance != value))
                {
                    this._Distance = value;
                }
            }
        }

        /// <summary>
        /// LineID is a plain nullable string. No association to another table is declared on it
        /// here.
        /// </summary>
        private string _LineID;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LineID", DbType = "NVarChar(100)")]
        public string LineID
        {
            get
            {
                return this._LineID;
            }
            set
            {
                if ((this._LineID != value))
                {
                    this._LineID = value;
                }
            }
        }

        private string _BtypeName;
        /// <summary>
        /// BtypeName is stored next to Btypeid as a separate column. The class keeps no link
        /// between them, so each must be set explicitly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BtypeName", DbType = "NVarChar(1500)")]
        public string BtypeName
        {
            get
            {
                return this._BtypeName;
            }
            set
            {
                if ((this._BtypeName != value))
                {
                    this._BtypeName = value;
                }
            }
        }

        private string _phone;
        /// <summary>
        /// VarChar is non-Unicode, unlike the NVarChar columns above. Characters outside the
        /// column's code page may not survive saving to phone, OldPriceType or PriceType.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_phone", DbType = "VarChar(500)")]
        public string phone
        {
            get
            {
                return this._phone;
            }
            set
            {
                if ((this._phone != value))
                {
                    this._phone = value;
                }
            }
        }

        /// <summary>
        /// OldPriceType is an ordinary column. Changing PriceType leaves it untouched, so recording
        /// the earlier value is the caller's job.
        /// </summary>
        private string _OldPriceType;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OldPriceType", DbType = "VarChar(500)")]
        public string OldPriceType
        {
            get
            {
                return this._OldPriceType;
            }
            set
            {
                if ((this._OldPriceType != value))
                {
                    this._OldPriceType = value;
                }
            }
        }

        /// <summary>
        /// PriceType has the same non-Unicode VarChar(500) storage as phone and OldPriceType. Its
        /// setter follows the same compare-then-write rule as every other property here.
        /// </summary>
        private string _PriceType;
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceType", DbType = "VarChar(500)")]
        public string PriceType
        {
            get
            {
                return this._PriceType;
            }
            set
            {
                if ((this._PriceType != value))
                {
                    this._PriceType = value;
                }
            }
        }
    }
}
