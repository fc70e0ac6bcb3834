/*
 * Maps rows of dbo.EtypeCommissionType through LINQ to SQL. Each row pairs a required ETypeID with
 * a required CommissionTypeID under a decimal ID that the database generates.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EtypeCommissionType")]
    public class EtypeCommissionType
    {
        
        private decimal _ID;
        
        private string _ETypeID;
        
        private string _CommissionTypeID;
        
        public EtypeCommissionType()
        {
        }
        
        /// <summary>
        /// Decimal(18,0) IDENTITY holds whole numbers of up to 18 digits. The database assigns it
        /// on insert, and AutoSync.Always copies it into _ID, so _ID reads 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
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
        
        /// <summary>
        /// Both string columns are NOT NULL with a 50-character limit that the setters do not
        /// enforce.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string ETypeID
        {
            get
            {
                return this._ETypeID;
            }
            set
            {
                if ((this._ETypeID != value))
                {
                    this._ETypeID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionTypeID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string CommissionTypeID
        {
            get
            {
                return this._CommissionTypeID;
            }
            set
            {
                if ((this._CommissionTypeID != value))
                {
                    this._CommissionTypeID = value;
                }
            }
        }
    }
}
