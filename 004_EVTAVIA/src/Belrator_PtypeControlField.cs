/*
 * Maps dbo.Belrator_PtypeControlField rows for LINQ to SQL. Each of the seven columns has a
 * private string field, filled directly through Storage when rows are read, and a property whose
 * setter stores a value only when it differs. No events are raised and nothing is validated.
 */
namespace EVTAVIA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;

    /// <summary>
    /// Maps dbo.Belrator_PtypeControlField. All columns are text, and only Nub is required.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Belrator_PtypeControlField")]
    public class Belrator_PtypeControlField
    {
        /// <summary>
        /// Backing fields named by each Storage argument; a new instance holds null in all seven.
        /// </summary>
        private string _Nub;
        private string _fieldvalue;
        private string _fieldfullname;
        private string _fieldname;
        private string _istop;
        private string _Comment;
        private string _Cstatus;
        /// <summary>
        /// Parameterless, as LINQ to SQL requires for creating one object per row.
        /// </summary>
        public Belrator_PtypeControlField()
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
        /// fieldvalue is text of up to 50 characters, so a numeric value here is compared as a
        /// string in queries.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_fieldvalue", DbType = "VarChar(50)")]
        public string fieldvalue
        {
            get
            {
                return this._fieldvalue;
            }
            set
            {
                if ((this._fieldvalue != value))
                {
                    this._fieldvalue = value;
                }
            }
        }

        /// <summary>
        /// fieldfullname allows 50 characters, half of fieldname's 100, so a name that fits
        /// fieldname may not fit here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_fieldfullname", DbType = "VarChar(50)")]
        public string fieldfullname
        {
            get
            {
                return this._fieldfullname;
            }
            set
            {
                if ((this._fieldfullname != value))
                {
                    this._fieldfullname = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_fieldname", DbType = "VarChar(100)")]
        public string fieldname
        {
            get
            {
                return this._fieldname;
            }
            set
            {
                if ((this._fieldname != value))
                {
                    this._fieldname = value;
                }
            }
        }

        /// <summary>
        /// istop is lowercase here, while Belrator_PtypeClass uses Isstop. Since each column name
        /// comes from its property name, the two differ in case and code must spell each exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_istop", DbType = "VarChar(10)")]
        public string istop
        {
            get
            {
                return this._istop;
            }
            set
            {
                if ((this._istop != value))
                {
                    this._istop = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "VarChar(500)")]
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
        /// Cstatus is VarChar(50) text; the class places no limit on which values it holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cstatus", DbType = "VarChar(50)")]
        public string Cstatus
        {
            get
            {
                return this._Cstatus;
            }
            set
            {
                if ((this._Cstatus != value))
                {
                    this._Cstatus = value;
                }
            }
        }
    }

}
