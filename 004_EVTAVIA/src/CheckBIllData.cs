/*
 * Maps rows of the dbo.CheckBIllData table to objects for LINQ to SQL. The class holds an identity
 * column, id, and fifteen text columns, each declared VarChar(500) and kept as a plain string. No
 * ColumnAttribute gives a Name, so each column takes its property's name. The DataContext reads
 * and writes the Storage fields directly, and code goes through the properties. The only state is
 * the private backing fields, and the setters do nothing beyond storing a changed value.
 */
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Common;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CheckBIllData")]
    public class CheckBIllData
    {

        /// <summary>
        /// Backing field for the identity column. After an insert, AutoSync fills it with the
        /// database's value.
        /// </summary>
        private int _id;

        private string _corpid;

        private string _guid;

        private string _dbname;

        private string _operatorid;

        private string _auditingstep;

        private string _billnumberid;

        private string _billindextype;

        private string _billtype;

        private string _stypeid;

        private string _dtypeid;

        private string _etypeid;

        private string _dealbtypeid;

        private string _result;

        private string _billcode;

        private string _audtype;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create an object for each row it reads,
        /// before it fills the fields.
        /// </summary>
        public CheckBIllData()
        {
        }

        /// <summary>
        /// id is generated by the database, so a new object keeps 0 until the insert is submitted.
        /// After that, AutoSync.Always writes the assigned identity into _id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_id", DbType = "Int NOT NULL IDENTITY")]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // With an int, an equal value such as 7 over 7 leaves the field as it is, and only
                // a different value is stored.
                if ((this._id != value))
                {
                    this._id = value;
                }
            }
        }

        /// <summary>
        /// Values over 500 characters are refused by SQL Server with a truncation error when
        /// changes are submitted, since the setter accepts a string of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_corpid", DbType = "VarChar(500)")]
        public string corpid
        {
            get
            {
                return this._corpid;
            }
            set
            {
                // String != compares by value, so assigning an equal string or null over null
                // leaves the field untouched. The column has no NOT NULL, so null is stored as SQL
                // NULL.
                if ((this._corpid != value))
                {
                    this._corpid = value;
                }
            }
        }

        /// <summary>
        /// guid is kept as VarChar text rather than a uniqueidentifier, so query comparisons on it
        /// are text comparisons under the column's collation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_guid", DbType = "VarChar(500)")]
        public string guid
        {
            get
            {
                return this._guid;
            }
            set
            {
                if ((this._guid != value))
                {
                    this._guid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_dbname", DbType = "VarChar(500)")]
        public string dbname
        {
            get
            {
                return this._dbname;
            }
            set
            {
                if ((this._dbname != value))
                {
                    this._dbname = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_operatorid", DbType = "VarChar(500)")]
        public string operatorid
        {
            get
            {
                return this._operatorid;
            }
            set
            {
                if ((this._operatorid != value))
                {
                    this._operatorid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_auditingstep", DbType = "VarChar(500)")]
        public string auditingstep
        {
            get
            {
                return this._auditingstep;
            }
            set
            {
                if ((this._auditingstep != value))
                {
                    this._auditingstep = value;
                }
            }
        }

        /// <summary>
        /// billnumberid is a string column like the rest, so a query comparing it with a number
        /// must use text, and "10" sorts before "9".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billnumberid", DbType = "VarChar(500)")]
        public string billnumberid
        {
            get
            {
                return this._billnumberid;
            }
            set
            {
                if ((this._billnumberid != value))
                {
                    this._billnumberid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billindextype", DbType = "VarChar(500)")]
        public string billindextype
        {
            get
            {
                return this._billindextype;
            }
            set
            {
                if ((this._billindextype != value))
                {
                    this._billindextype = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billtype", DbType = "VarChar(500)")]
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
        /// stypeid, dtypeid and etypeid share the VarChar(500) type and the same setter pattern, so
        /// each one is stored and compared independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_stypeid", DbType = "VarChar(500)")]
        public string stypeid
        {
            get
            {
                return this._stypeid;
            }
            set
            {
                if ((this._stypeid != value))
                {
                    this._stypeid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_dtypeid", DbType = "VarChar(500)")]
        public string dtypeid
        {
            get
            {
                return this._dtypeid;
            }
            set
            {
                if ((this._dtypeid != value))
                {
                    this._dtypeid = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_etypeid", DbType = "VarChar(500)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_dealbtypeid", DbType = "VarChar(500)")]
        public string dealbtypeid
        {
            get
            {
                return this._dealbtypeid;
            }
            set
            {
                if ((this._dealbtypeid != value))
                {
                    this._dealbtypeid = value;
                }
            }
        }

        /// <summary>
        /// result has no length or value checks in the class. Whatever string is assigned, up to
        /// the 500-character column limit, is what gets written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_result", DbType = "VarChar(500)")]
        public string result
        {
            get
            {
                return this._result;
            }
            set
            {
                if ((this._result != value))
                {
                    this._result = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billcode", DbType = "VarChar(500)")]
        public string billcode
        {
            get
            {
                return this._billcode;
            }
            set
            {
                if ((this._billcode != value))
                {
                    this._billcode = value;
                }
            }
        }

        /// <summary>
        /// audtype is the last column: id plus fifteen strings make sixteen. Adding a column needs
        /// a new Storage field and a property carrying a matching ColumnAttribute.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_audtype", DbType = "VarChar(500)")]
        public string audtype
        {
            get
            {
                return this._audtype;
            }
            set
            {
                if ((this._audtype != value))
                {
                    this._audtype = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
