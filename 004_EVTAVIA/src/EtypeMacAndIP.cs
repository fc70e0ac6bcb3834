/*
 * Maps rows of dbo.EtypeMacAndIP, storing a required etypeid with an optional macaddress and
 * harddiskno, each a string column of up to 200 characters.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EtypeMacAndIP")]
    public class EtypeMacAndIP
    {
        
        private string _etypeid;
        
        private string _macaddress;
        
        private string _harddiskno;
        
        /// <summary>
        /// Sets no field, so etypeid starts null and needs a value before an insert, since its
        /// column is NOT NULL.
        /// </summary>
        public EtypeMacAndIP()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// Has no CanBeNull=false, so null is accepted and stored as NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_macaddress", DbType="VarChar(200)")]
        public string macaddress
        {
            get
            {
                return this._macaddress;
            }
            set
            {
                if ((this._macaddress != value))
                {
                    this._macaddress = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_harddiskno", DbType="VarChar(200)")]
        public string harddiskno
        {
            get
            {
                return this._harddiskno;
            }
            // Assigns only on a changed value; string != compares by content and case, so "ab"
            // replacing "AB" is written.
            set
            {
                if ((this._harddiskno != value))
                {
                    this._harddiskno = value;
                }
            }
        }
    }
}
