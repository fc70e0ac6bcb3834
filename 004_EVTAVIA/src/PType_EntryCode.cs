/*
 * Maps dbo.PType_EntryCode rows to objects for LINQ to SQL. Each row pairs a Ptypeid with an
 * EntryCode string, a UnitsId, a default flag and a SortId. Fields are filled through their
 * Storage names, which bypasses the setters. With no IsPrimaryKey member, the DataContext treats
 * these rows as read-only.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_EntryCode")]
    public class PType_EntryCode
    {
        
        private string _Ptypeid;
        
        private string _EntryCode;
        
        /// <summary>
        /// UnitsId, IsDefaultEntryCode and SortId are value types, so a new object starts at 0,
        /// false and 0 until it is set or loaded. They need no CanBeNull setting because they
        /// cannot hold null.
        /// </summary>
        private int _UnitsId;
        
        private bool _IsDefaultEntryCode;
        
        private int _SortId;
        
        public PType_EntryCode()
        {
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL that the column is NOT NULL, but the setter itself
        /// does not reject a null assignment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_Ptypeid", DbType="VarChar(50) NOT NULL")]
        public string Ptypeid
        {
            get
            {
                return this._Ptypeid;
            }
            set
            {
                if ((this._Ptypeid != value))
                {
                    this._Ptypeid = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(200) limits the stored code to 200 characters; the string property itself has no
        /// length check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_EntryCode", DbType="VarChar(200) NOT NULL")]
        public string EntryCode
        {
            get
            {
                return this._EntryCode;
            }
            set
            {
                if ((this._EntryCode != value))
                {
                    this._EntryCode = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitsId", DbType="Int NOT NULL")]
        public int UnitsId
        {
            get
            {
                return this._UnitsId;
            }
            set
            {
                if ((this._UnitsId != value))
                {
                    this._UnitsId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefaultEntryCode", DbType="Bit NOT NULL")]
        public bool IsDefaultEntryCode
        {
            get
            {
                return this._IsDefaultEntryCode;
            }
            set
            {
                if ((this._IsDefaultEntryCode != value))
                {
                    this._IsDefaultEntryCode = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortId", DbType="Int NOT NULL")]
        public int SortId
        {
            get
            {
                return this._SortId;
            }
            set
            {
                if ((this._SortId != value))
                {
                    this._SortId = value;
                }
            }
        }
    }
}
