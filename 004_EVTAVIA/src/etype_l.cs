/*
 * Maps rows of dbo.etype_l through LINQ to SQL, each linking a required etypeid to a required
 * typeid with a one-character flag.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.etype_l")]
    public class etype_l
    {
        
        private string _etypeid;
        
        private string _typeid;
        
        /// <summary>
        /// A char defaults to '\0', so a new object carries that character unless flag is assigned.
        /// </summary>
        private char _flag;
        
        public etype_l()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etypeid", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeid", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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
        /// Char(1) NOT NULL maps to a C# char, a value type that can never be null, which matches
        /// the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_flag", DbType="Char(1) NOT NULL")]
        public char flag
        {
            get
            {
                return this._flag;
            }
            set
            {
                // char != compares character codes, so 'A' and 'a' differ and switching between
                // them is written.
                if ((this._flag != value))
                {
                    this._flag = value;
                }
            }
        }
    }
}
