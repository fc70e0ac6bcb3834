/*
 * Maps rows of dbo.EshopGoodsInfo, each carrying three required string identifiers (EshopId,
 * NumIid, OuterId), an optional SkuId and an optional GoodsName. No column is database-generated,
 * so every value on an inserted row comes from the caller.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace EVTAVIA
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EshopGoodsInfo")]
    public class EshopGoodsInfo
    {
        
        private string _EshopId;
        
        private string _NumIid;
        
        private string _OuterId;
        
        private string _SkuId;
        
        private string _GoodsName;
        
        /// <summary>
        /// Initialises nothing, so the three NOT NULL strings start as null and must be assigned
        /// before the object is inserted.
        /// </summary>
        public EshopGoodsInfo()
        {
        }
        
        /// <summary>
        /// CanBeNull=false marks the column as NOT NULL to LINQ to SQL. The setter does not check
        /// the VarChar(100) length limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EshopId", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string EshopId
        {
            get
            {
                return this._EshopId;
            }
            set
            {
                if ((this._EshopId != value))
                {
                    this._EshopId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumIid", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string NumIid
        {
            get
            {
                return this._NumIid;
            }
            set
            {
                if ((this._NumIid != value))
                {
                    this._NumIid = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OuterId", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string OuterId
        {
            get
            {
                return this._OuterId;
            }
            set
            {
                if ((this._OuterId != value))
                {
                    this._OuterId = value;
                }
            }
        }
        
        /// <summary>
        /// Unlike the first three identifiers, SkuId has no NOT NULL mark and may stay null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SkuId", DbType="VarChar(100)")]
        public string SkuId
        {
            get
            {
                return this._SkuId;
            }
            set
            {
                if ((this._SkuId != value))
                {
                    this._SkuId = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(500) gives the goods name a larger limit than the 100 of the identifier columns,
        /// and null is allowed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsName", DbType="VarChar(500)")]
        public string GoodsName
        {
            get
            {
                return this._GoodsName;
            }
            set
            {
                if ((this._GoodsName != value))
                {
                    this._GoodsName = value;
                }
            }
        }
    }
}
