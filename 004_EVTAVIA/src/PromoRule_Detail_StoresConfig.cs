/*
 * Maps rows of dbo.PromoRule_Detail_StoresConfig for LINQ to SQL, pairing one promotion rule ID
 * with one SotresID string. LINQ to SQL fills and reads the private fields named by each Storage
 * setting, and each setter stores a value only when it differs from the current one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PromoRule_Detail_StoresConfig")]
	public class PromoRule_Detail_StoresConfig
	{
		
		private decimal _ID;

        private decimal _PromoRuleID;

        private string _SotresID;

		#region 扩展属性
        public PromoRule_Detail_StoresConfig()
        {
       
        }

		/// <summary>
		/// The database generates ID, and AutoSync.Always copies it back into _ID after each insert
		/// and update.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoRuleID", DbType="Decimal(18,0) NOT NULL")]
		public decimal PromoRuleID
		{
			get
			{
				return this._PromoRuleID;
			}
			set
			{
				if ((this._PromoRuleID != value))
				{
					this._PromoRuleID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SotresID", DbType="VarChar(50)")]
		public string SotresID
		{
			get
			{
				return this._SotresID;
			}
			set
			{
				if ((this._SotresID != value))
				{
					this._SotresID = value;
				}
			}
		}
		#endregion
	}
}
