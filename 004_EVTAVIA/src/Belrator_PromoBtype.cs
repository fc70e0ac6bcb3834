/*
 * Maps rows of dbo.Belrator_PromoBtype onto a plain LINQ to SQL entity. It has an identity
 * integer, exposed as Id over the Nub column, and four VarChar columns of differing lengths.
 * Loading rows writes the private storage fields directly. The setters store a value only when it
 * changes and raise no notifications.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    ///单据权限
    /// </summary>
    [Table(Name = "dbo.Belrator_PromoBtype")]
    public class Belrator_PromoBtype
    {
        public Belrator_PromoBtype()
        {

        }

        /// <summary>
        /// Backing field for Id. IsDbGenerated keeps it out of generated INSERT statements, and
        /// AutoSync.Always asks LINQ to SQL to refresh it from the server after it writes the row.
        /// </summary>
        private int _Nub;

        [Column(Name = "Nub", IsDbGenerated = true, AutoSync = AutoSync.Always, Storage = "_Nub", DbType = "Int NOT NULL IDENTITY")]
        public int Id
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

        private string _BillNumberID;

        [Column(Storage = "_BillNumberID", DbType = "VarChar(500)")]
        public string BillNumberID
        {
            get
            {
                return this._BillNumberID;
            }
            set
            {
                if ((this._BillNumberID != value))
                {
                    this._BillNumberID = value;
                }
            }
        }

        private string _BtypeID;

        [Column(Storage = "_BtypeID", DbType = "VarChar(100)")]
        public string BtypeID
        {
            get
            {
                return this._BtypeID;
            }
            set
            {
                if ((this._BtypeID != value))
                {
                    this._BtypeID = value;
                }
            }
        }

        /// <summary>
        /// The mapping limits type to VarChar(20), the shortest column in this class. Nothing in
        /// this class checks a value's length before it is submitted.
        /// </summary>
        private string _type;

        [Column(Storage = "_type", DbType = "VarChar(20)")]
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                if ((this._type != value))
                {
                    this._type = value;
                }
            }
        }

        private string _xiwamaxtime;

        [Column(Storage = "_xiwamaxtime", DbType = "VarChar(1000)")]
        public string xiwamaxtime
        {
            get
            {
                return this._xiwamaxtime;
            }
            set
            {
                if (this._xiwamaxtime != value)
                {
                    this._xiwamaxtime = value;
                }
            }
        }
    }
}
