/*
 * Maps the two VarChar(50) columns of dbo.EmpIncSet to string properties for LINQ to SQL. LINQ to
 * SQL fills the private fields directly through their Storage names, and the setters assign only
 * when the new value differs.
 */
using System.Data;
using System.Data.Linq;
namespace EVTAVIA
{
    /// <summary>
    /// With no member marked IsPrimaryKey, this mapping supports queries but not SubmitChanges
    /// inserts, updates or deletes.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.EmpIncSet")]
    public class EmpIncSet
    {

        private string _EtypeID;

        private string _AtypeID;

        public EmpIncSet()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EtypeID", DbType = "VarChar(50)")]
        public string EtypeID
        {
            get
            {
                return this._EtypeID;
            }
            set
            {
                if ((this._EtypeID != value))
                {
                    this._EtypeID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AtypeID", DbType = "VarChar(50)")]
        public string AtypeID
        {
            get
            {
                return this._AtypeID;
            }
            set
            {
                if ((this._AtypeID != value))
                {
                    this._AtypeID = value;
                }
            }
        }
    }
}
