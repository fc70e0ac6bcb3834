/*
 * Maps rows of dbo.UserGridConfig, each tying an employeeid string to three required integers rk,
 * ck and qt, onto objects for a LINQ to SQL DataContext.
 */
namespace EVTAVIA
{
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.UserGridConfig")]
    public class UserGridConfig
    {
        private string _employeeid;

        /// <summary>
        /// The int fields are non-nullable to match Int NOT NULL, so a freshly constructed object
        /// holds 0 in rk, ck and qt rather than an absent value.
        /// </summary>
        private int _rk;

        private int _ck;

        private int _qt;

        public UserGridConfig()
        {
        }

        /// <summary>
        /// CanBeNull=false together with NOT NULL makes LINQ to SQL treat employeeid as required,
        /// yet a new instance still holds null here until it is set.
        /// </summary>
        [Column(CanBeNull=false, Storage="_employeeid", DbType="VarChar(100) NOT NULL")]
        public string employeeid
        {
            get
            {
                return this._employeeid;
            }
            set
            {
                if ((this._employeeid != value))
                {
                    this._employeeid = value;
                }
            }
        }

        [Column(Storage="_rk", DbType="Int NOT NULL")]
        public int rk
        {
            get
            {
                return this._rk;
            }
            set
            {
                if ((this._rk != value))
                {
                    this._rk = value;
                }
            }
        }

        [Column(Storage="_ck", DbType="Int NOT NULL")]
        public int ck
        {
            get
            {
                return this._ck;
            }
            set
            {
                if ((this._ck != value))
                {
                    this._ck = value;
                }
            }
        }

        [Column(Storage="_qt", DbType="Int NOT NULL")]
        public int qt
        {
            get
            {
                return this._qt;
            }
            set
            {
                if ((this._qt != value))
                {
                    this._qt = value;
                }
            }
        }
    }
}
