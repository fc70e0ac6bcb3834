/*
 * Maps dbo.PType_InventoryType rows for LINQ to SQL. Each row has a database-generated ID,
 * required Ptypeid and Stypeid strings and an optional InventoryTypeid. Fields are read and
 * written by their Storage names, so the setters matter only for code that builds or edits
 * objects.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_InventoryType")]
    public class PType_InventoryType
    {
        
        private decimal _ID;
        
        private string _Ptypeid;
        
        private string _Stypeid;
        
        private string _InventoryTypeid;
        
        public PType_InventoryType()
        {
        }
        
        /// <summary>
        /// IsDbGenerated means the database supplies this IDENTITY value, and AutoSync.Always asks
        /// LINQ to SQL to refresh the field after inserts and updates. Decimal(18,0) holds whole
        /// numbers of up to 18 digits, which is why the field is a decimal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsDbGenerated=true, AutoSync=AutoSync.Always, Storage="_ID", DbType="Decimal(18,0) NOT NULL IDENTITY")]
        public decimal ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }
        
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull=false, Storage="_Stypeid", DbType="VarChar(50) NOT NULL")]
        public string Stypeid
        {
            get
            {
                return this._Stypeid;
            }
            set
            {
                if ((this._Stypeid != value))
                {
                    this._Stypeid = value;
                }
            }
        }
        
        /// <summary>
        /// Unlike the two id columns above, this column allows NULL, so a loaded row may hold null
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryTypeid", DbType="VarChar(50)")]
        public string InventoryTypeid
        {
            get
            {
                return this._InventoryTypeid;
            }
            set
            {
                if ((this._InventoryTypeid != value))
                {
                    this._InventoryTypeid = value;
                }
            }
        }
    }
}
