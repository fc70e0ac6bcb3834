/*
 * Maps dbo.ptype_l rows for LINQ to SQL. Each row holds two required id strings, etypeid and
 * typeid, and a one-character flag. No member is marked as the primary key, so these rows can be
 * queried but not changed.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ptype_l")]
    public class ptype_l
    {
        
        private string _etypeid;
        
        private string _typeid;
        
        private char _flag;
        
        public ptype_l()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_etypeid", DbType="VarChar(100) NOT NULL")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_typeid", DbType="VarChar(200) NOT NULL")]
        public string typeid
        {
            get
            {
                return this._typeid;
            }
            set
            {
                if ((this._typeid != value))
                {
                    this._typeid = value;
                }
            }
        }
        
        /// <summary>
        /// Name="flag" keeps the lowercase column name while the property is called Flag; without
        /// it, the mapping would look for a column named after the property. Char(1) maps to a
        /// single C# char, and a new object holds '\0' here until a row is loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="flag", Storage="_flag", DbType="Char(1) NOT NULL")]
        public char Flag
        {
            get
            {
                return this._flag;
            }
            set
            {
                if ((this._flag != value))
                {
                    this._flag = value;
                }
            }
        }
    }
}
