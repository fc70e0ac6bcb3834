/*
 * Maps rows of the dbo.Belrator_PRight table onto a plain LINQ to SQL entity with four string
 * columns: two NVarChar(150) and two VarChar(100). Each Column attribute names a private Storage
 * field, so a DataContext fills those fields directly when it loads rows and the setters are
 * bypassed. A setter assigns only when the new value differs under ordinal string comparison, and
 * it raises no change notifications.
 */
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    /// <summary>
    ///员工补充权限
    /// </summary>
    [Table(Name = "dbo.Belrator_PRight")]
    public class Belrator_PRight
    {
        /// <summary>
        /// Kept parameterless because LINQ to SQL creates each entity through it before it fills
        /// the storage fields.
        /// </summary>
        public Belrator_PRight()
        {

        }

        private string _Etypeid;

        [Column(Storage = "_Etypeid", DbType = "NVarChar(150)")]
        public string Etypeid
        {
            get
            {
                return this._Etypeid;
            }
            set
            {
                if ((this._Etypeid != value))
                {
                    this._Etypeid = value;
                }
            }
        }

        private string _RightID;

        [Column(Storage = "_RightID", DbType = "NVarChar(150)")]
        public string RightID
        {
            get
            {
                return this._RightID;
            }
            set
            {
                if ((this._RightID != value))
                {
                    this._RightID = value;
                }
            }
        }

        private string _xiwamaxtime;

        [Column(Storage = "_xiwamaxtime", DbType = "VarChar(100)")]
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

        private string _RState;

        [Column(Storage = "_RState", DbType = "VarChar(100)")]
        public string RState
        {
            get
            {
                return this._RState;
            }
            set
            {
                if (this._RState != value)
                {
                    this._RState = value;
                }
            }
        }
    }
}
