/*
 * Maps rows of dbo.PromoRule_Stype for LINQ to SQL, each linking one promotion rule ID to one
 * StypeID string. Both ID columns are Decimal(18,0), so they hold whole numbers only, and each
 * setter assigns only when the new value differs.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace EVTAVIA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PromoRule_Stype")]
	public class PromoRule_Stype
	{
		
		private decimal _ID;

        private decimal _PromoRuleID;

        private string _StypeID;

		#region 扩展属性
        public PromoRule_Stype()
        {
       
        }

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
		
		/// <summary>
		/// StypeID maps to a nullable VarChar(50) column, and the setter does no length check, so a
		/// longer string reaches the database unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StypeID", DbType="VarChar(50)")]
		public string StypeID
		{
			get
			{
				return this._StypeID;
			}
			set
			{
				if ((this._StypeID != value))
				{
					this._StypeID = value;
				}
			}
		}
		#endregion
	}
}
