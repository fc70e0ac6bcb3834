/*
 * Maps rows of dbo.EshopBillRelation through LINQ to SQL. Each row links a string EshopBillID to a
 * decimal Billnumberid and carries an integer Flag, under a database-generated Id. None of the
 * three data columns is NOT NULL, so each may hold null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EshopBillRelation")]
    public class EshopBillRelation
    {
        
        private int _Id;
        
        private string _EshopBillID;
        
        private System.Nullable<decimal> _Billnumberid;
        
        private System.Nullable<int> _Flag;
        
        public EshopBillRelation()
        {
        }
        
        /// <summary>
        /// Int IDENTITY means callers don't supply Id. LINQ to SQL omits IsDbGenerated columns from
        /// the insert, and AutoSync.Always then loads the generated value into _Id, replacing the 0
        /// a new object starts with.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EshopBillID", DbType="VarChar(100)")]
        public string EshopBillID
        {
            get
            {
                return this._EshopBillID;
            }
            set
            {
                if ((this._EshopBillID != value))
                {
                    this._EshopBillID = value;
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,0) keeps whole numbers of up to 18 digits with no fraction, and null maps to
        /// NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Billnumberid", DbType="Decimal(18,0)")]
        public System.Nullable<decimal> Billnumberid
        {
            get
            {
                return this._Billnumberid;
            }
            set
            {
                if ((this._Billnumberid != value))
                {
                    this._Billnumberid = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flag", DbType="Int")]
        public System.Nullable<int> Flag
        {
            get
            {
                return this._Flag;
            }
            set
            {
                // Uses the lifted comparison on int?: changing null to 0 counts as a change and is
                // assigned, while null to null is skipped.
                if ((this._Flag != value))
                {
                    this._Flag = value;
                }
            }
        }
    }
}
