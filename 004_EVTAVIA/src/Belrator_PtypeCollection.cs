/*
 * Gives LINQ to SQL a typed shape for dbo.Belrator_PtypeCollection rows. It has five string
 * columns, each backed by a private field that the DataContext fills directly through Storage on
 * reads. The setters store only changed values and raise no events.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

    /// <summary>
    /// Maps dbo.Belrator_PtypeCollection, one row per saved product per login. With no key marked,
    /// a DataContext cannot update or delete these rows as entities.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Belrator_PtypeCollection")]
    public class Belrator_PtypeCollection
    {
        /// <summary>
        /// All five fields are strings and start null; _Nub must be given a value before the object
        /// agrees with its NOT NULL column.
        /// </summary>
        private string _Nub;
        private string _LoginId;
        private string _Ptypeid_;
        private string _createdate;
        private string _xiwamaxtime;
        public Belrator_PtypeCollection()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nub", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Nub
        {
            get
            {
                return this._Nub;
            }
            set
            {
                if ((this._Nub != value))
                {
                    this._Nub = value;
                }
            }
        }

        /// <summary>
        /// LoginId is VarChar(50) and may be null; no association attribute links it to another
        /// table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LoginId", DbType = "VarChar(50)")]
        public string LoginId
        {
            get
            {
                return this._LoginId;
            }
            set
            {
                if ((this._LoginId != value))
                {
                    this._LoginId = value;
                }
            }
        }

        /// <summary>
        /// Ptypeid_ has the same VarChar(50) type as Belrator_PtypeClass_Related.Ptypeid_, so
        /// values match across both tables without conversion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ptypeid_", DbType = "VarChar(50)")]
        public string Ptypeid_
        {
            get
            {
                return this._Ptypeid_;
            }
            set
            {
                if ((this._Ptypeid_ != value))
                {
                    this._Ptypeid_ = value;
                }
            }
        }

        /// <summary>
        /// createdate is stored as text, not as a date type, so comparing or ordering it in a query
        /// compares strings rather than points in time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_createdate", DbType = "VarChar(50)")]
        public string createdate
        {
            get
            {
                return this._createdate;
            }
            set
            {
                if ((this._createdate != value))
                {
                    this._createdate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_xiwamaxtime", DbType = "VarChar(1000)")]
        public string xiwamaxtime
        {
            get
            {
                return this._xiwamaxtime;
            }
            set
            {
                if ((this._xiwamaxtime != value))
                {
                    this._xiwamaxtime = value;
                }
            }
        }
    }

}
