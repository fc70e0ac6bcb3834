/*
 * Maps rows of the dbo.PType_AuxiliaryUnits_Ext table to plain objects for LINQ to SQL. Each row
 * is a string PtypeID plus three numbered pairs, each pair holding a nullable int unit ID and a
 * nullable decimal rate. LINQ to SQL fills and reads the private fields directly, as named by each
 * Storage setting, so the property setters run only when other code assigns values. No member is
 * marked IsPrimaryKey, so a DataContext can query these rows but will not insert, update or delete
 * them.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
    /// <summary>
    /// The name carries the dbo schema, so the generated SQL points at that schema's table and not
    /// at one chosen by the login's default schema.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PType_AuxiliaryUnits_Ext")]
    public class PType_AuxiliaryUnits_Ext
    {
        
        private string _PtypeID;
        
        /// <summary>
        /// A null here stands for a NULL column. The lifted != in the setter treats null to null as
        /// unchanged, but null to 5 as a change.
        /// </summary>
        private System.Nullable<int> _SaleUnitID1;
        
        /// <summary>
        /// Decimal(24,10) keeps 14 digits before the point and 10 after it, so a rate of 2.5 is
        /// stored as 2.5000000000; the C# decimal type covers that whole range.
        /// </summary>
        private System.Nullable<decimal> _SaleUnitRate1;
        
        private System.Nullable<int> _SaleUnitID2;
        
        private System.Nullable<decimal> _SaleUnitRate2;
        
        private System.Nullable<int> _SaleUnitID3;
        
        private System.Nullable<decimal> _SaleUnitRate3;
        
        public PType_AuxiliaryUnits_Ext()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PtypeID", DbType="VarChar(50)")]
        public string PtypeID
        {
            get
            {
                return this._PtypeID;
            }
            set
            {
                // Every setter in this class writes only when the value differs and raises no
                // change events, so an assignment affects nothing beyond the field itself.
                if ((this._PtypeID != value))
                {
                    this._PtypeID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitID1", DbType="Int")]
        public System.Nullable<int> SaleUnitID1
        {
            get
            {
                return this._SaleUnitID1;
            }
            set
            {
                if ((this._SaleUnitID1 != value))
                {
                    this._SaleUnitID1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitRate1", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> SaleUnitRate1
        {
            get
            {
                return this._SaleUnitRate1;
            }
            set
            {
                if ((this._SaleUnitRate1 != value))
                {
                    this._SaleUnitRate1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitID2", DbType="Int")]
        public System.Nullable<int> SaleUnitID2
        {
            get
            {
                return this._SaleUnitID2;
            }
            set
            {
                if ((this._SaleUnitID2 != value))
                {
                    this._SaleUnitID2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitRate2", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> SaleUnitRate2
        {
            get
            {
                return this._SaleUnitRate2;
            }
            set
            {
                if ((this._SaleUnitRate2 != value))
                {
                    this._SaleUnitRate2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitID3", DbType="Int")]
        public System.Nullable<int> SaleUnitID3
        {
            get
            {
                return this._SaleUnitID3;
            }
            set
            {
                if ((this._SaleUnitID3 != value))
                {
                    this._SaleUnitID3 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleUnitRate3", DbType="Decimal(24,10)")]
        public System.Nullable<decimal> SaleUnitRate3
        {
            get
            {
                return this._SaleUnitRate3;
            }
            set
            {
                if ((this._SaleUnitRate3 != value))
                {
                    this._SaleUnitRate3 = value;
                }
            }
        }
    }
}
